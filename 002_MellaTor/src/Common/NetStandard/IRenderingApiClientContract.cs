using System.Threading.Tasks;
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard;

/// <summary>
/// Async client-side counterpart of IRenderingApiServerContract; each method takes the caller's
/// LmsUser and a request DTO and awaits the matching response DTO.
/// </summary>
public interface IRenderingApiClientContract : IApiClientContract
{
    /// <summary>
    /// Generate a Print Stream on Management Server
    /// </summary>
    /// <param name="lmsUser">Authenticated LMS user</param>
    /// <param name="printStreamRequest">Prototype label to render, data set and rendering settings</param>
    /// <returns>Response object with Print Stream in base64 format and/or path to generated output file</returns>
    Task<PrintStreamResponseDto> GeneratePrintStreamAsync(LmsUser lmsUser, PrintStreamRequestDto printStreamRequest);

    /// <summary>
    /// Generate a Print Preview of label on Management Server
    /// </summary>
    /// <param name="printPreviewRequest">Prototype label to render, number of records, rendering settings</param>
    /// <returns>Response object with list of print preview images</returns>
    Task<PrintPreviewResponseDto> GeneratePrintPreviewAsync(LmsUser lmsUser, PrintPreviewRequestDto printPreviewRequest);

    /// <summary>
    /// Generate a Label Preview on Management Server
    /// </summary>
    /// <param name="lmsUser">Authenticated LMS user</param>
    /// <param name="labelPreviewRequest">Prototype label to render and rendering settings</param>
    /// <returns>Response object with list of label preview images</returns>
    Task<LabelPreviewResponseDto> GenerateLabelPreviewAsync(LmsUser lmsUser, LabelPreviewRequestDto labelPreviewRequest);

    /// <summary>
    /// Get Solution Report from Management Server
    /// </summary>
    /// <param name="lmsUser">Authenticated LMS user</param>
    /// <param name="solutionReportRequest">Request with ContentChecksum and ETag to check if report is still up to date</param>
    /// <returns>Response object with generated Solution Report</returns>
    Task<SolutionReportResponseDto> GetSolutionReportAsync(LmsUser lmsUser, SolutionReportRequestDto solutionReportRequest);

    /// <summary>
    /// Open data set
    /// </summary>
    /// <param name="lmsUser">Authenticated LMS user</param>
    /// <param name="openDataSetRequest">Request with data set name to open</param>
    /// <returns>Response object with opened data set</returns>
    Task<OpenDataSetResponseDto> OpenDataSetAsync(LmsUser lmsUser, OpenDataSetRequestDto openDataSetRequest);

    /// <summary>
    /// This method is used to convert prototype label from NLBL to XLBL file format. Result of conversion contains Base64 encoded XLBL file.
    /// </summary>
    /// <param name="lmsUser">Authenticated LMS user</param>
    Task<ConvertLabelResponseDto> ConvertNlblToXlblAsync(LmsUser lmsUser, ConvertLabelRequestDto convertLabelRequest);
}
