using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Print preview response object
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class PrintPreviewResponseDto
    {
        /// <summary>Images of rendered label front side</summary>
        /// <sample>base64 image array</sample>
        public List<byte[]> FrontSides { get; set; }

        /// <summary>Images of rendered label back side</summary>
        /// <sample>base64 image array</sample>
        public List<byte[]> BackSides { get; set; }

        /// <summary>Name of the printer driver</summary>
        /// <sample>EPL2 Laser Printer LP2443</sample>
        public string PrinterDriverName { get; set; }

        /// <summary>total count of rendered labels</summary>
        /// <sample>10</sample>
        public int TotalCount { get; set; }

        /// <summary>After preview is sent to printer (if not overridden in request)
        /// if there was error on printer, the message will be stored here.</summary>
        /// <sample>Cutter error</sample>
        public string PrintingError { get; set; }
    }
}
