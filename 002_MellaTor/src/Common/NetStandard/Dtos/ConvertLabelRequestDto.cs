/*
 * Request carrying a label as Base64 text; ToString renders the whole object as JSON.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.ExtensionMethods;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class ConvertLabelRequestDto
    {
        /// <summary>
        /// Data-annotation validation rejects a request whose NlblBase64 is null or empty.
        /// </summary>
        [Required]
        public string NlblBase64 { get; set; }

        public override string ToString()
        {
            // Uses the settings that the Initialize extension prepares.
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings().Initialize());
        }
    }
}
