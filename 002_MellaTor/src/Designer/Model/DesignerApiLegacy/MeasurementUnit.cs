/*
 * Units for stock sizes, with Inch as the default value.
 */
namespace MellaTor.Designer.Model.DesignerApiLegacy
{       
    public enum MeasurementUnit
    {
        Inch,
        Millimeter,
        Centimeter
    }
}
