/*
 * An abstract object base that adds a FontDescriptor to the common object fields.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public abstract class BaseFontObject : BaseObject
    {
        [JsonProperty("FontDescriptor")]
        public FontDescriptor FontDescriptor { get; set; }
    }
}
