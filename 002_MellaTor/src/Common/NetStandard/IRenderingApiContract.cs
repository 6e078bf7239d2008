/*
 * Declares the rendering service calls, each asynchronous, each taking the LmsUser plus one
 * request dto and returning a matching response dto. The calls produce print streams, print
 * previews and label previews, a solution report, and an opened data set. Backend info comes from
 * the inherited contract.
 */
using System.Threading.Tasks;
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;
using MellaTor.Common.NetStandard.ExtensionMethods;
using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard
{
    public interface IRenderingApiContract : IApiContract
    {
        Task<PrintStreamResponseDto> GeneratePrintStreamAsync(LmsUser lmsUser, PrintStreamRequestDto printStreamRequest);

        Task<PrintPreviewResponseDto> GeneratePrintPreviewAsync(LmsUser lmsUser, PrintPreviewRequestDto printPreviewRequest);

        Task<LabelPreviewResponseDto> GenerateLabelPreviewAsync(LmsUser lmsUser, LabelPreviewRequestDto labelPreviewRequest);

        Task<SolutionReportResponseDto> GetSolutionReportAsync(LmsUser lmsUser, SolutionReportRequestDto solutionReportRequest);

        Task<OpenDataSetResponseDto> OpenDataSetAsync(LmsUser lmsUser, OpenDataSetRequestDto openDataSetRequest);
    }
}
