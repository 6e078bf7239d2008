/*
 * Lists the QR symbol versions IBarcode.QRSymbolVersion can take, with Auto at zero as the
 * default.
 */
namespace MellaTor.SDK
{
    /// <summary>
    /// Enumerates all possible QR versions
    /// </summary>
    public enum QRSymbolVersion
    {
        /// <summary>
        /// Automaticaly selects QR version.
        /// </summary>
        Auto,
        /// <summary>
        /// Each member's value equals its version number, as Auto holds 0.
        /// </summary>
        Version01,
        Version02,
        Version03,
        Version04,
        Version05,
        Version06,
        Version07,
        Version08,
        Version09,
        Version10,
        Version11,
        Version12,
        Version13,
        Version14,
        Version15,
        Version16,
        Version17,
        Version18,
        Version19,
        Version20,
        Version21,
        Version22,
        Version23,
        Version24,
        Version25,
        Version26,
        Version27,
        Version28,
        Version29,
        Version30,
        Version31,
        Version32,
        Version33,
        Version34,
        Version35,
        Version36,
        Version37,
        Version38,
        Version39,
        /// <summary>
        /// Version 40 is the largest in the QR standard: 17 + 4 × 40 = 177 modules per side.
        /// </summary>
        Version40
    }
}
