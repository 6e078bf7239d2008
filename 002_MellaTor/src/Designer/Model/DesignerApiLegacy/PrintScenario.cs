/*
 * Ties a printer name and model to a print rotation for a legacy label document.
 */
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class PrintScenario
    {
        [JsonProperty("Printer")]
        public Printer Printer { get; set; }
        [JsonProperty("PrintRotation")]
        public PrintRotation PrintRotation { get; set; }
    }
}
