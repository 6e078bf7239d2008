using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using NSwag.Annotations;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Data set open request object.
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class OpenDataSetRequestDto : RenderingApiRequestDto
    {
        /// <summary>Data set id</summary>
        /// <sample>f9ddff3f-c84a-470d-8835-4880e23f8b6f</sample>
        [Required]
        public System.Guid DataSetId { get; set; }

        /// <summary>How many records open data set can return, defaults to int.MaxValue. page size is also available on Preview request.</summary>
        /// <sample>500</sample>
        [Range(1, int.MaxValue)]
        public int PageSize { get; set; } = int.MaxValue;

        /// <summary>Page number that indicates logical boundary between the records of the dataset, defaults to 1</summary>
        /// <sample>1</sample>
        [Range(1, int.MaxValue)]
        public int PageNumber { get; set; } = 1;

        /// <summary>Fields that define the selection of the data set to return only distinct combination of values in the fields</summary>
        /// <sample>Create_Athlete_Label,Name,Title</sample>
        public List<string> Fields { get; set; } = new List<string>();

        /// <summary>Values that will be inserted in to the dataSources of the data set. keys must be correct. escapeValue: false</summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemTypeNameHandling = TypeNameHandling.None)]
        [DefaultValue(@"[
  {  ""variable1"": ""string""},
  {  ""variable1"": ""string""},
  {  ""variable1"": ""string""}
]")]
    public Dictionary<string, string> DataSources { get; set; }

    /// <summary>
    /// The base key, DataSetId, Fields, PageSize, PageNumber and DataSources make up the key.
    /// Field names keep their case: ["Name","Title"] adds "Name,Title". A null Fields or
    /// DataSources adds nothing; data sources are written as "[key, value]" pairs.
    /// </summary>
    [JsonIgnore]
    [OpenApiIgnore]
    public override string HashInput { get => $"{base.HashInput}{DataSetId}{(Fields == null ? string.Empty : string.Join(",", Fields))}{PageSize}{PageNumber}{(DataSources == null ? string.Empty : string.Join(",", DataSources))}"; }
	}
}
