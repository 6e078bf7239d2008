/*
 * Pairs one contact field with the DataValue that supplies it, as one entry in a contact data
 * function.
 */
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class ContactDataParameter
    {
        [JsonProperty("Field")]
        public ContactDataField Field { get; set; }
        [JsonProperty("Value")]
        public DataValue Value { get; set; }
    }
}
