using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// Printed label object representation used return  from ILabel.PrintToGraphics.
    /// It has all necessary parameters for repainting of the first print page.
    /// Use it as an input parameter into UI graphic control in WindowsForms or WPF.
    /// </summary>
    public interface IPrintToGraphicsResult
    {
        /// <summary>
        /// List of images if selected output format is image.
        /// </summary>
        IList<object> FrontSides { get; }
        /// <summary>
        /// List of images if selected output format is image.
        /// </summary>
        IList<object> BackSides { get; }
        /// <summary>
        /// Returns print exception that is shown when print job failed. 
        /// </summary>
        SDKException PrintingError { get; set; }
    }
}
