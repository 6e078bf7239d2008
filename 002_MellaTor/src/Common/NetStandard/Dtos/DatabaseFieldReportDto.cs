/*
 * Report entry for a database field, extending LabelItemReportDto with an alias.
 */
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class DatabaseFieldReportDto : LabelItemReportDto
    {
        /// <summary>
        /// Alias is left out of the JSON when it is null.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Alias { get; set; }
    }
}
