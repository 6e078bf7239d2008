/*
 * Points to a data source by its Guid id alone.
 */
using System;
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class DataSourceReference
    {
        [JsonProperty("Id")]
        public Guid Id { get; set; }
    }
}
