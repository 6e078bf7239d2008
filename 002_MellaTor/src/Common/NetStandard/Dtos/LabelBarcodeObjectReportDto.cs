/*
 * Reports one barcode object of a label, adding content and type text to the inherited id and
 * name.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class LabelBarcodeObjectReportDto : LabelItemReportDto
    {
        public string Content { get; set; }
        public string Type { get; set; }
    }
}
