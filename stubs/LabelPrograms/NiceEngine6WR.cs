// STAND-IN for the COM interop of NiceEngine6WR: see StandInLabel.cs.
using System.Drawing.Imaging;
using LabelPrograms;

namespace NiceEngine6WR
{
    public class NiceApp
    {
        public NiceLabel LabelOpenEx(string fileName)
        {
            StandInLabel.Open(fileName);
            return new NiceLabel();
        }

        public void Free()
        {
        }
    }

    public class NiceLabel
    {
        /// <summary>
        /// Writes a blank PNG preview of width by height.
        /// </summary>
        public bool GetLabelPreviewEx(string fileName, int width, int height, int kind, int page, bool showPrintArea)
        {
            StandInLabel.Write(fileName, StandInLabel.Draw(width, height, ImageFormat.Png));
            return true;
        }

        public void Free()
        {
        }
    }
}
