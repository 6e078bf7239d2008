/*
 * An abstract legacy document design, serialized polymorphically. JsonInheritanceConverter uses a
 * discriminator named type, and the KnownType attributes list the label and form subclasses it can
 * resolve.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NJsonSchema.Converters;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    [KnownType(typeof(LabelDocumentDesign))]
    [KnownType(typeof(FormDocumentDesign))]
    [JsonConverter(typeof(JsonInheritanceConverter), "type")]
    public abstract class BaseDocumentDesign
    {
        public BaseDocumentDesign()
        {
            Objects = new List<BaseObject>();
        }

        [JsonProperty("Id")]
        public Guid Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        /// <summary>
        /// This get-only list is created in the constructor, so Newtonsoft fills the existing list
        /// during deserialization. Callers add objects to it rather than replace it.
        /// </summary>
        [JsonProperty("Objects")]
        public List<BaseObject> Objects { get; }
    }
}
