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
    ///Label image request object.
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class LabelPreviewRequestDto : RenderingApiRequestDto
    {
        /// <summary>Printer driver name.</summary>
        /// <sample>Microsoft Print to PDF</sample>
        public string PrinterDriverName { get; set; }

        /// <summary>Graphic format</summary>
        /// <sample>Png</sample>
        [Required]
        public GraphicFormat GraphicFormat { get; set; }

        /// <summary>side of the label to preview</summary>
        /// <sample>FrontSide</sample>
        [Required]
        public LabelPreviewSide PreviewSide { get; set; }

        /// <summary>width of the preview image</summary>
        /// <sample>250</sample>
        [Required]
        public int Width { get; set; }

        /// <summary>height of the preview image</summary>
        /// <sample>160</sample>
        [Required]
        public int Height { get; set; }

        /// <summary>Values that will be inserted in to the dataSources of the label. keys must be correct. escapeValue: false</summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.None)]
        public Dictionary<string, string> DataSources { get; set; }

        /// <summary>If DataSources parameter should overwrite dataSource values of the label defined in the design</summary>
        /// <sample>False</sample>
        public bool OverloadDataSources { get; set; }

        /// <summary>
        /// Defaults to true and is part of the cache key.
        /// </summary>
        public bool ShowProvisionalValues { get; set; } = true;

        [JsonIgnore]
        [OpenApiIgnore]
        public override string HashInput
        {
            get
            {
                // Keys are lowercased and values kept as given, so keys that differ only by case
                // make ToDictionary throw. Pairs are written as "[key, value]" and joined by
                // commas.
                var sortedDataSources = DataSources != null && DataSources.Any() ? string.Join(",", DataSources.ToDictionary(x => x.Key.ToLowerInvariant(), x => x.Value)) : string.Empty;
                // Key example: base "examples.nsln", a driver, Png, FrontSide, 250, 160 and
                // {"Name":"A"} give "examples.nsln<driver>PngFrontSide250160TrueFalse[name, A]".
                return $"{base.HashInput}{PrinterDriverName?.ToLowerInvariant()}{GraphicFormat}{PreviewSide}{Width}{Height}{ShowProvisionalValues}{OverloadDataSources}{sortedDataSources}";
            }
        }
    }
}
