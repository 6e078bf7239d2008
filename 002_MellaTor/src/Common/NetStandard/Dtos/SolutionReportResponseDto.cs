using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Solution report response object.
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class SolutionReportResponseDto : FileResponseDto
    {
        /// <summary>Label reports</summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public List<LabelReportResponseDto> Labels { get; set; } = new List<LabelReportResponseDto>();

        /// <summary>Global variables</summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public List<VariableReportDto> Variables { get; set; } = new List<VariableReportDto>();

        /// <summary>Connections</summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public List<DatabaseReportDto> Databases { get; set; } = new List<DatabaseReportDto>();
    }
}
