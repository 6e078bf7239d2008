using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text.Json.Serialization;
using NSwag.Annotations;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Print preview request object.
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class PrintPreviewRequestDto : PrintStreamRequestDto
    {
        /// <summary>Graphic format</summary>
        /// <sample>Png</sample>
        [Required]
        public GraphicFormat GraphicFormat { get; set; }

        /// <description>Number of quantity generated labels in one page. defaults to 10</description>
        /// <sample>10</sample>
        [Range(1, int.MaxValue)]
        public int PageSize { get; set; } = 10;

        /// <description>Page number that indicates logical boundary between the records of the dataset</description>
        /// <sample>1</sample>
        [Range(1, int.MaxValue)]
        public int PageNumber { get; set; } = 1;

        /// <summary>
        /// This JsonIgnore is the System.Text.Json attribute. Key example with Png, 10 and 1: base
        /// + "Png101".
        /// </summary>
        [JsonIgnore]
        [OpenApiIgnore]
        public override string HashInput => $"{base.HashInput}{GraphicFormat}{PageSize}{PageNumber}";
    }
}
