namespace MellaTor.SDK
{
    /// <summary>
    /// Enumerates all possible QR encodings
    /// </summary>
    public enum QREncoding
    {
        /// <summary>
        /// Automaticaly selects QR encoding.
        /// </summary>
        Auto,
        /// <summary>
        /// Selects Numeric QR encoding.
        /// </summary>
        Numeric,
        /// <summary>
        /// Selects Alphanumeric QR encoding.
        /// </summary>
        Alphanumeric,
        /// <summary>
        /// Selects Kanji QR encoding.
        /// </summary>
        Kanji,
        /// <summary>
        /// Selects Binary QR encoding.
        /// </summary>
        Binary,
    }
}
