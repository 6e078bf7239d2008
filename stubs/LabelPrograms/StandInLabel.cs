// STAND-IN: the COM interop of three other label programs (NiceEngine6WR, BarTender,
// LabelManager2) cannot be had. These plain replacements open a label file and draw a blank
// image of a label's size, so that the converter's own original-preview code runs. They read no
// label format: every label they open is StandInLabel's size.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace LabelPrograms
{
    public static class StandInLabel
    {
        /// <summary>Width of every label the stand-ins open, in millimetres (4 in).</summary>
        public const double WidthMillimeters = 101.6;

        /// <summary>Height of every label the stand-ins open, in millimetres (2 in).</summary>
        public const double HeightMillimeters = 50.8;

        /// <summary>
        /// Opening a label that is not there fails, as in the programs.
        /// </summary>
        public static void Open(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Label not found.", fileName);
        }

        public static int ToPixels(double millimeters, double dpi)
        {
            return (int)System.Math.Round(millimeters / 25.4 * dpi);
        }

        /// <summary>
        /// A white image of width by height in the given format.
        /// </summary>
        public static byte[] Draw(int width, int height, ImageFormat format)
        {
            using (var bitmap = new Bitmap(width, height))
            using (var stream = new MemoryStream())
            {
                using (var graphics = Graphics.FromImage(bitmap))
                    graphics.Clear(Color.White);
                bitmap.Save(stream, format);
                return stream.ToArray();
            }
        }

        public static void Write(string fileName, byte[] image)
        {
            using (var file = new FileStream(fileName, FileMode.Create))
                file.Write(image, 0, image.Length);
        }
    }
}
