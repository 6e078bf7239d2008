/*
 * A base service contract whose one call returns backend info for the given LmsUser.
 */
using System.Threading.Tasks;
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard
{
    public interface IApiContract
    {
        Task<BackendInfoResponseDto> GetInfoAsync(LmsUser lmsUser);
    }
}
