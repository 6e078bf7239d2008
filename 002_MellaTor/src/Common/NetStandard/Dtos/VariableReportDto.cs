/*
 * Reports one variable of a label or solution: type, description, initial value, prompting, pick
 * list, input format and value limits. It extends the id and name entry, and every property here
 * is left out of the JSON when it holds its default value.
 */
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class VariableReportDto : LabelItemReportDto
    {
        /// <summary>
        /// An enum at its zero value is omitted, so a reader must treat a missing VariableType as
        /// that value.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public VariableType VariableType { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string InitialValue { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string InitialValueInput { get; set; }

        /// <summary>
        /// False is not written, so a missing flag means false; the same holds for the other bool
        /// flags below.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IsPrompted { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string PromptText { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool PickListEnabled { get; set; }

        /// <summary>
        /// A null list is omitted and written without type names; an empty list is still written,
        /// since only null is the default.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, TypeNameHandling = TypeNameHandling.None)]
        public List<string> PickListValues { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string InputFormat { get; set; }

        /// <summary>
        /// Omitted when null, otherwise written in full.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public NumericFormatInfoDto NumericInputFormatInfo { get; set; }

        /// <summary>
        /// An order of 0 is dropped, so 0 and no order look the same in JSON.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int PromptOrder { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IsRequired { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool FixedLength { get; set; }

        /// <summary>
        /// A length of 0 is omitted.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int Length { get; set; }

        /// <summary>
        /// Limits are kept as strings; null leaves them out.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MinimumValue { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MaximumValue { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string AllowedCharacters { get; set; }
    }
}
