/*
 * Pairs a data source returned by the legacy calls with its validation results, each a property
 * name and an error message.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class DataSourceResponseMetadata
    {
        [JsonProperty("DataSource")]
        public BaseDataSource DataSource { get; set; }
        [JsonProperty("ValidationResults")]
        public IEnumerable<ValidationResult> ValidationResults { get; set; }
    }
}
