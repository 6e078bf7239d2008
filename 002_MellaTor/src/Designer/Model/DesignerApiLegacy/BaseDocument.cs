/*
 * An abstract legacy document base holding an id, a name, the original file name and a design. The
 * design serializes under the JSON key Design, not DocumentDesign.
 */
using System;
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public abstract class BaseDocument
    {
        [JsonProperty("Id")]
        public Guid Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("OriginalFileName")]
        public string OriginalFileName { get; set; }
        [JsonProperty("Design")]
        public BaseDocumentDesign DocumentDesign { get; set; }
    }
}
