using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Print stream response object
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class PrintStreamResponseDto
    {
        /// <summary>Rendered printstream</summary>
        /// <sample>base64 string</sample>
        public byte[] PrintStream { get; set; }

        /// <summary>Name of the printer driver</summary>
        /// <sample>EPL2 Laser Printer LP2443</sample>
        public string PrinterDriverName { get; set; }

        /// <summary>After printstream is sent to printer (if not overridden in request)
        /// if there was error on printer, the message will be stored here.</summary>
        /// <sample>Cutter error</sample>
        public string PrintingError { get; set; }

        /// <summary>Relative path to store the printstream file on server.</summary>
        /// <sample>/Files/PrintStream.prn</sample>
        public string PrintStreamFilePath { get; set; }
    }
}
