using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using MellaTor.Common.NetStandard.Attributes;
using NSwag.Annotations;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Print request object.
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class PrintStreamRequestDto : RenderingApiRequestDto
    {
        /// <summary>Name of the printer driver</summary>
        /// <sample>EPL2 Laser Printer LP2443</sample>
        [Required]
        public string PrinterDriverName { get; set; }

        /// <summary>Quantity of labels to be printed. Can be single positive number or comma delimited list of positive numbers, in which case the label will be rendered as many times in the printstream as there are numbers</summary>
        /// <sample>40,20</sample>
        [Required]
        [PrintQuantityValidation]
        public string Quantity { get; set; }

        /// <summary>Output device settings dictionary, overrides settings stored in print style and printer driver.</summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public Dictionary<PrinterSetting, string> PrinterSettings { get; set; }

        /// <summary>List of dataSources for variables. First data source updates variables of the first label, second data source goes to second label and so on. Last data source defines variables for all remaining labels.</summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None, ItemTypeNameHandling = TypeNameHandling.None)]
        public List<Dictionary<string, string>> DataSources { get; set; }

        /// <summary>If variables in the dataSource parameter are longer than those defined in the label variables, they will be truncated. Note that if data source contains fewer variables in total than required by the labels, exception will still be thrown.</summary>
        public bool IgnoreExcessiveVariableContents { get; set; }

        /// <summary>Metadata can be stored as a string.</summary>
        public string Metadata { get; set; }

        /// <summary>
        /// Metadata is not part of the key, so requests that differ only in Metadata share a key.
        /// </summary>
        [JsonIgnore]
        [OpenApiIgnore]
        public override string HashInput
        {
            get
            {
                // Each setting is written as "[Setting, value]" with no separator, in the
                // dictionary's enumeration order.
                var printerSettings = PrinterSettings != null && PrinterSettings.Any() ? string.Join(string.Empty, PrinterSettings) : string.Empty;

                var dataSources = string.Empty;
                if (DataSources != null && DataSources.Any())
                {
                    foreach (var dataSource in DataSources)
                    {
                        // Keys are lowercased and values kept as given. Keys that differ only by
                        // case throw in ToDictionary. {"Name":"A"} adds "[name, A]".
                        dataSources += string.Join(string.Empty, dataSource.ToDictionary(x => x.Key.ToLowerInvariant(), x => x.Value));
                    }
                }

                // The driver name and quantity are lowercased, so changing only their case gives
                // the same key.
                return $"{base.HashInput}{PrinterDriverName?.ToLowerInvariant()}{Quantity?.ToLowerInvariant()}{IgnoreExcessiveVariableContents}{printerSettings}{dataSources}";
            }
        }
    }
}
