using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Newtonsoft.Json;
using NSwag.Annotations;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Base print designer render API request object.
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class RenderingApiRequestDto
    {
        /// <summary>Absolute path of the solution or labelfile in the workspace.</summary>
        /// <sample>/Examples.nsln</sample>
        [Required]
        public string FilePath { get; set; }

        /// <summary>Specific version of the solution. Works on version controlled workspaces. Leaving empty defaults to latest.</summary>
        public string FileRevision { get; set; }

        /// <summary>Name of the label inside solution to retrieve report for. Optional parameter, will retrieve first label's report on empty.</summary>
        /// <sample>0101LabelHorizontal</sample>
        public string LabelName { get; set; }

        /// <summary>
        /// TrimStart removes every leading slash, and null parts add nothing. For example,
        /// "/Examples.nsln" with LabelName "Label1" gives "examples.nsllabel1".
        /// </summary>
        [JsonIgnore]
        [OpenApiIgnore]
        public virtual string HashInput => FilePath?.ToLowerInvariant()?.TrimStart('/') + FileRevision?.ToLowerInvariant() + LabelName?.ToLowerInvariant();

        /// <summary>
        /// Serializes the runtime type, so derived requests include their own members.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings().Initialize());
        }
    }
}
