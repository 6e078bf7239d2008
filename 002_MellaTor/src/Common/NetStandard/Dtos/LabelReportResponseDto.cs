/*
 * Describes one label inside a solution report: metadata, printer and driver, workstation, size
 * given twice with its unit, and lists of data sets, text, barcode and graphic objects and
 * variables. SolutionReportResponseDto collects these in its Labels list.
 */
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class LabelReportResponseDto
    {
        public string Name { get; set; }
        public bool IsMainLabel { get; set; }
        public string Author { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
        public string PrinterName { get; set; }
        public string PrinterDriverName { get; set; }
        public string Workstation { get; set; }
        /// <summary>
        /// Each dimension comes as a plain value and an InUnits value; the InUnits pair goes with
        /// the unit named by Unit.
        /// </summary>
        public double LabelWidth { get; set; }
        public double LabelWidthInUnits { get; set; }
        public double LabelHeight { get; set; }
        public double LabelHeightInUnits { get; set; }
        public MeasurementUnit Unit { get; set; }

        /// <summary>
        /// TypeNameHandling.None keeps .NET type names out of these lists in the JSON, whatever the
        /// serializer settings ask for.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public List<DataSetReportDto> DataSets { get; set; } = new List<DataSetReportDto>();

        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public List<LabelTextObjectReportDto> TextObjects { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public List<LabelBarcodeObjectReportDto> BarcodeObjects { get; set; }

        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public List<LabelGraphicObjectReportDto> GraphicObjects { get; set; }

        /// <summary>
        /// Left out of the JSON while null.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<VariableReportDto> Variables { get; set; }
    }
}
