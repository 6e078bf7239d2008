// STAND-IN for the renderer behind the rendering service: see RenderingService.cs. It renders
// nothing: a label preview comes back empty, for the request's printer driver. Members no call
// reaches throw NotSupportedException.
using System;
using MellaTor.Common.NetStandard;
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Middleware;

namespace RenderingService
{
    public class StandInRenderer : IRenderingApiServerContract
    {
        public BackendInfoResponseDto GetInfo(LmsUser lmsUser)
        {
            return new BackendInfoResponseDto { Version = "stand-in" };
        }

        public LabelPreviewResponseDto GenerateLabelPreview(LmsUser lmsUser, LabelPreviewRequestDto labelPreviewRequest)
        {
            return new LabelPreviewResponseDto { Image = new byte[0], PrinterDriverName = labelPreviewRequest.PrinterDriverName };
        }

        public PrintStreamResponseDto GeneratePrintStream(LmsUser lmsUser, PrintStreamRequestDto printStreamRequest) => throw new NotSupportedException("The stand-in renderer makes no print streams.");

        public PrintPreviewResponseDto GeneratePrintPreview(LmsUser lmsUser, PrintPreviewRequestDto printPreviewRequest) => throw new NotSupportedException("The stand-in renderer makes no print previews.");

        public SolutionReportResponseDto GetSolutionReport(LmsUser lmsUser, SolutionReportRequestDto solutionReportRequest) => throw new NotSupportedException("The stand-in renderer makes no solution reports.");

        public OpenDataSetResponseDto OpenDataSet(LmsUser lmsUser, OpenDataSetRequestDto openDataSetRequest) => throw new NotSupportedException("The stand-in renderer opens no data sets.");

        public ConvertLabelResponseDto ConvertNlblToXlbl(LmsUser lmsUser, ConvertLabelRequestDto convertLabelRequest) => throw new NotSupportedException("The stand-in renderer converts no labels.");
    }
}
