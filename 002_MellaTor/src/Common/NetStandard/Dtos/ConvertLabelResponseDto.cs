/*
 * Reply to a label conversion, holding the converted label as a Base64 string.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class ConvertLabelResponseDto
    {
        public string XlblBase64 { get; set; }
    }
}
