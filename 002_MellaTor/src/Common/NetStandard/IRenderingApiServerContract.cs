using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard;

/// <summary>
/// Synchronous server-side counterpart of IRenderingApiClientContract; method names match the
/// client's minus the Async suffix, with the same request and response DTOs.
/// </summary>
public interface IRenderingApiServerContract : IApiServerContract
{
    /// <summary>
    /// Generate Print Stream
    /// </summary>
    /// <param name="printStreamRequest">Prototype label to render, number of records, rendering settings and format</param>
    /// <returns>Response object with Print Stream in base64 format and/or path to generated output file</returns>
    PrintStreamResponseDto GeneratePrintStream(LmsUser lmsUser, PrintStreamRequestDto printStreamRequest);

    /// <summary>
    /// Generate Print Preview of label
    /// </summary>
    /// <param name="printPreviewRequest">Prototype label to render, number of records, rendering settings</param>
    /// <returns>Response object with list of print preview images</returns>
    PrintPreviewResponseDto GeneratePrintPreview(LmsUser lmsUser, PrintPreviewRequestDto printPreviewRequest);

    /// <summary>
    /// Generate Label Preview
    /// </summary>
    /// <param name="labelPreviewRequest">Prototype label to render and rendering settings</param>
    /// <returns>Response object with list of label preview images</returns>
    LabelPreviewResponseDto GenerateLabelPreview(LmsUser lmsUser, LabelPreviewRequestDto labelPreviewRequest);

    /// <summary>
    /// Get Solution Report
    /// </summary>
    /// <param name="solutionReportRequest">Request with ContentChecksum and ETag to check if report is still up to date</param>
    /// <returns>Response object with generated Solution Report</returns>
    SolutionReportResponseDto GetSolutionReport(LmsUser lmsUser, SolutionReportRequestDto solutionReportRequest);

    /// <summary>
    /// Open data set
    /// </summary>
    /// <param name="openDataSetRequest">Request with data set name to open</param>
    /// <returns>Response object with opened data set</returns>
    OpenDataSetResponseDto OpenDataSet(LmsUser lmsUser, OpenDataSetRequestDto openDataSetRequest);

    /// <summary>
    /// This method is used to convert prototype label from NLBL to XLBL file format. Result of conversion contains Base64 encoded XLBL file.
    /// </summary>
    /// <param name="lmsUser">Authenticated LMS user</param>
    ConvertLabelResponseDto ConvertNlblToXlbl(LmsUser lmsUser, ConvertLabelRequestDto convertLabelRequest);
}
