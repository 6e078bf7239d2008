/*
 * An abstract base for legacy design objects, serialized polymorphically through a discriminator
 * named type. The KnownType list names seven concrete kinds: text box, picture, barcode,
 * rectangle, ellipse, line and background.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NJsonSchema.Converters;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    [KnownType(typeof(TextBoxObject))]
    [KnownType(typeof(PictureObject))]
    [KnownType(typeof(BarcodeObject))]
    [KnownType(typeof(RectangleObject))]
    [KnownType(typeof(EllipseObject))]
    [KnownType(typeof(LineObject))]
    [KnownType(typeof(BackgroundObject))]
    [JsonConverter(typeof(JsonInheritanceConverter), "type")]
    public abstract class BaseObject
    {
        [JsonProperty("Id")]
        public Guid Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("DataSourceReference")]
        public DataSourceReference DataSourceReference { get; set; }
        [JsonProperty("Geometry")]
        public BaseGeometry Geometry { get; set; }
        /// <summary>
        /// A plain int stacking position. Nothing here keeps the values unique or in range across a
        /// design's objects.
        /// </summary>
        [JsonProperty("ZOrder")]
        public int ZOrder { get; set; }
    }
}
