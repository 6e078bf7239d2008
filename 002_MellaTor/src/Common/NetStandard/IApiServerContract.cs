using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard
{
    /// <summary>
    /// Server side of <see cref="IApiContract"/>: what a back-end service runs for each call.
    /// </summary>
    public interface IApiServerContract
    {
        BackendInfoResponseDto GetInfo(LmsUser lmsUser);
    }
}
