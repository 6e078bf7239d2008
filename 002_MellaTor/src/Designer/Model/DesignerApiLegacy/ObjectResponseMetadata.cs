/*
 * A legacy object result holding the object, a printer-internal flag, validation results, and an
 * image with its width and height.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class ObjectResponseMetadata
    {
        [JsonProperty("Object")]
        public BaseObject Object { get; set; }
        [JsonProperty("PrinterInternalObject")]
        public bool PrinterInternalObject { get; set; }
        [JsonProperty("ValidationResults")]
        public IEnumerable<ValidationResult> ValidationResults { get; set; }
        /// <summary>
        /// The image is carried as a string here, while ImageDto carries raw bytes.
        /// </summary>
        [JsonProperty("ImageContent")]
        public string ImageContent { get; set; }
        [JsonProperty("ImageWidth")]
        public double ImageWidth { get; set; }
        [JsonProperty("ImageHeight")]
        public double ImageHeight { get; set; }
    }
}
