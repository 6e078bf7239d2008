namespace MellaTor.SDK
{
    /// <summary>
    /// Enumerates all possible datamatrix encodings
    /// </summary>
    public enum DatamatrixEncoding
    {
        /// <summary>
        /// Autmaticaly selects encoding.
        /// </summary>
        Auto,
        /// <summary>
        /// Selects ASCII encoding.
        /// </summary>
        Ascii,
        /// <summary>
        /// Selects C40 encoding.
        /// </summary>
        C40,
        /// <summary>
        /// Selects Text encoding.
        /// </summary>
        Text,
        /// <summary>
        /// Selects Base 256 encoding.
        /// </summary>
        Base256,
    }
}
