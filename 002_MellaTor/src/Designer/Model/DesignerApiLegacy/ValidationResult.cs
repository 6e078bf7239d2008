/*
 * One validation message, naming the property it concerns and giving the error text.
 */
using Newtonsoft.Json;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class ValidationResult
    {
        [JsonProperty("PropertyName")]
        public string PropertyName { get; set; }
        [JsonProperty("ErrorMessage")]
        public string ErrorMessage { get; set; }
    }
}
