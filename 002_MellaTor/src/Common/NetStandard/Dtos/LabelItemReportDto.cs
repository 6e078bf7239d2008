/*
 * Base report entry for a label item, holding the id and name that the text, barcode, graphic and
 * variable reports extend.
 */
using System;
using System.Collections.Immutable;
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class LabelItemReportDto
    {
        /// <summary>
        /// An empty Guid is left out of the JSON.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public Guid Id { get; set; }

        /// <summary>
        /// A null name is left out.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Name { get; set; }
        /// <summary>
        /// Renders the object as JSON with the settings returned by Initialize.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings().Initialize());
        }
    }
}
