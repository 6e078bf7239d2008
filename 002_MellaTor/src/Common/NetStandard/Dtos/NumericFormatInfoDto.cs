/*
 * Carries numeric and currency formatting settings for a variable report: patterns, symbol,
 * separators and decimal digits.
 */
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class NumericFormatInfoDto
    {
        /// <summary>
        /// The pattern numbers are plain ints and this class does not check their range.
        /// </summary>
        public int CurrencyPositivePattern { get; set; }
        public int CurrencyNegativePattern { get; set; }
        public string CurrencySymbol { get; set; }
        public string DecimalSeparator { get; set; }
        public string GroupSeparator { get; set; }
        public int DecimalDigits { get; set; }
        public bool AutoDecimalDigits { get; set; }

        /// <summary>
        /// Renders the object as JSON with the settings returned by Initialize, as
        /// LabelItemReportDto does.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings().Initialize());
        }
    }
}
