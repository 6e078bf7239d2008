/*
 * A legacy solution model holding state flags plus databases, data sources and labels. The three
 * lists are get-only and created in the constructor, so they are never null, and deserialization
 * adds into them.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class Solution
    {
        public Solution()
        {
            Databases = new List<BaseDatabase>();
            DataSources = new List<BaseDataSource>();
            Labels = new List<LabelDocument>();
        }

        [JsonProperty("Id")]
        public Guid Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        /// <summary>
        /// IsReadOnly, IsLocked and IsInUse are independent flags, and nothing here makes one imply
        /// another.
        /// </summary>
        [JsonProperty("IsReadOnly")]
        public bool IsReadOnly { get; set; }
        [JsonProperty("IsLocked")]
        public bool IsLocked { get; set; }
        [JsonProperty("Databases")]
        public List<BaseDatabase> Databases { get; }
        [JsonProperty("DataSources")]
        public List<BaseDataSource> DataSources { get; }
        [JsonProperty("Labels")]
        public List<LabelDocument> Labels { get; }

        [JsonProperty("IsInUse")]
        public bool IsInUse { get; set; }
    }
}
