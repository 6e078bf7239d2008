using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    /// <summary>
    /// Required makes model validation reject a null, empty or whitespace-only Comment.
    /// </summary>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class RecommissionRequestDto
    {
        /// <summary>Comment in the audit log</summary>
        /// <sample>Recommission example comment</sample>
        [Required]
        public string Comment { get; set; }
    }
}
