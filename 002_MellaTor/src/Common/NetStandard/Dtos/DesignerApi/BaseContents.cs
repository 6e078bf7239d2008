/*
 * Abstract base for content values; JSON carries a "type" discriminator that picks the concrete
 * subclass.
 */
using System.Diagnostics;
using Newtonsoft.Json;
using NJsonSchema.NewtonsoftJson.Converters;

namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    [JsonConverter(typeof(JsonInheritanceConverter), "type")]
    [DebuggerDisplay("{Value,nq}")]
    public abstract class BaseContents
    {
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public string Value { get; set; } = string.Empty;
    }

}
