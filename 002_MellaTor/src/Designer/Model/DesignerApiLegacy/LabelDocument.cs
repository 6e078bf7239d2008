/*
 * A legacy label document that extends the base document with page media, page layout, a print
 * scenario, and a background picture object with an enable flag.
 */
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class LabelDocument : BaseDocument
    {
        [JsonProperty("Media")]
        public PageMedia Media { get; set; }
        [JsonProperty("Layout")]
        public PageLayout Layout { get; set; }
        [JsonProperty("PrintScenario")]
        public PrintScenario PrintScenario { get; set; }
        [JsonProperty("Background")]
        public BackgroundObject Background { get; set; }
    }
}
