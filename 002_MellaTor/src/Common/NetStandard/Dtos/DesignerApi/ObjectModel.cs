/*
 * Declares enums for graphic resize modes and text kinds; GraphicResizeMode values count up
 * implicitly from None as 0.
 */
using Newtonsoft.Json;


namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public enum GraphicResizeMode
    {
        None,
        Fill,
        Uniform,
        UniformFill,
        Tile
    }
    public enum TextType
    {
        Unknown = 0,
        Text = 1,
        TextBox = 2,
    }
}
