/*
 * Reports one graphic object of a label: its file path and whether the graphic is embedded.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class LabelGraphicObjectReportDto : LabelItemReportDto
    {
        public string FilePath { get; set; }
        public bool IsEmbedded { get; set; }
    }
}
