/*
 * Report entry for a database: its host, metadata keyed by enum, and its data sets.
 */
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class DatabaseReportDto : LabelItemReportDto
    {
        public DatabaseHost Host { get; set; }

        /// <summary>
        /// Metadata and DataSets start as empty collections, so readers need no null check unless
        /// null is assigned.
        /// </summary>
        public Dictionary<DatabaseMetadataKey, string> Metadata { get; set; } = new();

        /// <summary>
        /// Turns off type-name handling for this property, overriding the serializer's setting.
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public List<DataSetReportDto> DataSets { get; set; } = new();
    }
}
