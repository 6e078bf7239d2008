using System.Threading.Tasks;
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard
{
    /// <summary>
    /// Client side of <see cref="IApiContract"/>: the calls a client sends to a back-end service.
    /// </summary>
    public interface IApiClientContract
    {
        Task<BackendInfoResponseDto> GetInfoAsync(LmsUser lmsUser);
    }
}
