/*
 * Holds a custom font's raw content as a byte array, apart from its listing metadata.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class CustomFontsItemContentDto
    {
        public byte[] Content { get; set; }
    }
}
