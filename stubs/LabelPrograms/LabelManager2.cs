// STAND-IN for the COM interop of LabelManager2: see StandInLabel.cs.
using System.Drawing.Imaging;
using LabelPrograms;

namespace LabelManager2
{
    public class Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit()
        {
        }
    }

    public class Documents
    {
        public Document Open(string fileName, bool readOnly)
        {
            StandInLabel.Open(fileName);
            return new Document();
        }
    }

    public class Document
    {
        public Format Format { get; } = new Format();

        public Printer Printer { get; } = new Printer();

        /// <summary>
        /// A blank BMP of the label at the given resolution.
        /// </summary>
        public object GetPreview(bool colors, bool withBorder, int resolution)
        {
            return StandInLabel.Draw(StandInLabel.ToPixels(StandInLabel.WidthMillimeters, resolution), StandInLabel.ToPixels(StandInLabel.HeightMillimeters, resolution), ImageFormat.Bmp);
        }
    }

    public class Format
    {
        /// <summary>Label width in hundredths of a millimetre.</summary>
        public int LabelWidth => (int)(StandInLabel.WidthMillimeters * 100);

        /// <summary>Label height in hundredths of a millimetre.</summary>
        public int LabelHeight => (int)(StandInLabel.HeightMillimeters * 100);
    }

    public class Printer
    {
        public int XDPI => 300;

        public int YDPI => 300;
    }
}
