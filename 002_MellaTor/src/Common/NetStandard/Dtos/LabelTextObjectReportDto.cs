/*
 * Reports one text object of a label: its content and font; FontSize is nullable, so a size may be
 * absent.
 */
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class LabelTextObjectReportDto : LabelItemReportDto
    {
        public string Content { get; set; }
        public string FontName { get; set; }
        public double? FontSize { get; set; }
    }
}
