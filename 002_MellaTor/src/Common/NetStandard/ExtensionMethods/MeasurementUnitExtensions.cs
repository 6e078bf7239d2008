/*
 * Maps a measurement unit to the short suffix shown after a value, with inches written as a double
 * quote. It throws ArgumentOutOfRangeException for any other unit, including undefined enum
 * values.
 */
using System;
using MellaTor.Common.NetStandard.Dtos;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    public static class MeasurementUnitExtensions
    {
        public static string ToMeasurementUnitName(this MeasurementUnit measurementUnit)
        {
            switch (measurementUnit)
            {
                case MeasurementUnit.Inch:
                    return "\"";
                case MeasurementUnit.Millimeter:
                    return "mm";
                case MeasurementUnit.Centimeter:
                    return "cm";
                default:
                    throw new ArgumentOutOfRangeException(nameof(measurementUnit));
            }
        }
    }
}
