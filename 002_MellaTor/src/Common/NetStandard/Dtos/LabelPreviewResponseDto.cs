/*
 * Returns a rendered label preview as raw image bytes together with the printer driver name.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class LabelPreviewResponseDto
    {
        public byte[] Image { get; set; }
        public string PrinterDriverName { get; set; }
    }
}
