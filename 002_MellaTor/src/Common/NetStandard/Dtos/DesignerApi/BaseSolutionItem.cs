/*
 * Abstract base for solution items with an id, name and description; JSON carries a "type"
 * discriminator naming the concrete subclass.
 */
using System;
using Newtonsoft.Json;
using NJsonSchema.NewtonsoftJson.Converters;

namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    [JsonConverter(typeof(JsonInheritanceConverter), "type")]
    public abstract class BaseSolutionItem
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
