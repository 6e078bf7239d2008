/*
 * Holds a single length constraint as an int, which is zero when unset.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class DataSourceConstraints
    {
        [JsonProperty("Length")]
        public int Length { get; set; }
    }
}
