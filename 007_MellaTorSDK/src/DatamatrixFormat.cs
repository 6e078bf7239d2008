/*
 * Lists the Data Matrix symbol sizes for IBarcode.DatamatrixFormat; Auto is zero, the default
 * value.
 */
namespace MellaTor.SDK
{
    /// <summary>
    /// Enumerates all possible datamatrix formats
    /// </summary>
    public enum DatamatrixFormat
    {
        /// <summary>
        /// Automaticaly selects format.
        /// </summary>
        Auto,
        /// <summary>
        /// Square sizes take values 1 (C10X10) through 24 (C144X144).
        /// </summary>
        C10X10,
        C12X12,
        C14X14,
        C16X16,
        C18X18,
        C20X20,
        C22X22,
        C24X24,
        C26X26,
        C32X32,
        C36X36,
        C40X40,
        C44X44,
        C48X48,
        C52X52,
        C64X64,
        C72X72,
        C80X80,
        C88X88,
        C96X96,
        C104X104,
        C120X120,
        C132X132,
        C144X144,
        /// <summary>
        /// Rectangular sizes take 25 through 30.
        /// </summary>
        C8X18,
        C8X32,
        C12X26,
        C12X36,
        C16X36,
        C16X48,
        /// <summary>
        /// Explicit 32 leaves 31 unused; Dmre members run 32 through 43.
        /// </summary>
        Dmre8X48 = 32,
        Dmre8X64,
        Dmre12X64,
        Dmre24X32,
        Dmre26X32,
        Dmre24X36,
        Dmre16X64,
        Dmre26X40,
        Dmre24X48,
        Dmre26X48,
        Dmre24X64,
        Dmre26X64,
    }
}
