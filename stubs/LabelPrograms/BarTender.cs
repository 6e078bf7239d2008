// STAND-IN for the COM interop of BarTender: see StandInLabel.cs.
using System.Drawing.Imaging;
using System.IO;
using LabelPrograms;

namespace BarTender
{
    public enum BtUnits
    {
        btUnitsCurrent,
        btUnitsInches,
        btUnitsMillimeters,
        btUnitsCentimeters
    }

    public enum BtColors
    {
        btColors24Bit
    }

    public enum BtSaveOptions
    {
        btDoNotSaveChanges,
        btPromptSave,
        btSaveChanges
    }

    public class Messages
    {
    }

    public class Application
    {
        public Formats Formats { get; } = new Formats();

        public void Quit(BtSaveOptions saveOptions)
        {
        }
    }

    public class Formats
    {
        public Format Open(string fileName, bool closeOutFirstFormat, string usePrinter)
        {
            StandInLabel.Open(fileName);
            return new Format();
        }
    }

    public class Format
    {
        /// <summary>The stand-in's formats are measured in inches.</summary>
        public BtUnits MeasurementUnits => BtUnits.btUnitsInches;

        public PageSetup PageSetup { get; } = new PageSetup();

        /// <summary>
        /// Writes the page as a blank image at the given resolution; the file name gets the page
        /// number before its extension.
        /// </summary>
        public int ExportPrintPreviewRangeToImage(string pageRange, string directory, string fileName, string format, BtColors colors, int resolution, int backgroundColor, BtSaveOptions saveOptions, bool includeMargins, bool includeBorder, out Messages messages)
        {
            messages = new Messages();
            var image = StandInLabel.Draw(StandInLabel.ToPixels(StandInLabel.WidthMillimeters, resolution), StandInLabel.ToPixels(StandInLabel.HeightMillimeters, resolution), ImageFormat.Png);
            StandInLabel.Write(Path.Combine(directory, Path.GetFileNameWithoutExtension(fileName) + pageRange + Path.GetExtension(fileName)), image);
            return 0;
        }
    }

    public class PageSetup
    {
        /// <summary>The label width in the given units.</summary>
        public double this[BtUnits units] => Measure.InUnits(StandInLabel.WidthMillimeters, units);

        public Measure LabelHeight { get; } = new Measure(StandInLabel.HeightMillimeters);
    }

    public class Measure
    {
        private readonly double millimeters;

        public Measure(double millimeters)
        {
            this.millimeters = millimeters;
        }

        public double this[BtUnits units] => InUnits(millimeters, units);

        public static double InUnits(double millimeters, BtUnits units)
        {
            switch (units)
            {
                case BtUnits.btUnitsMillimeters:
                    return millimeters;
                case BtUnits.btUnitsCentimeters:
                    return millimeters / 10;
                default:
                    return millimeters / 25.4;
            }
        }
    }
}
