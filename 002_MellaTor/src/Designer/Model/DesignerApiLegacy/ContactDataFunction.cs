/*
 * A data source that combines a contact content type with a list of field parameters. The list is
 * get-only and starts empty, so entries are added to it, not assigned.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class ContactDataFunction : BaseDataSource
    {
        [JsonProperty("ContentType")]
        public ContactDataContentType ContentType { get; set; }
        [JsonProperty("Parameters")]
        public List<ContactDataParameter> Parameters { get; } = new List<ContactDataParameter>();
    }
}
