/*
 * Number contents carry separate input and output number formats. Each starts as the default
 * format: a dot decimal separator, comma grouping and two decimal digits.
 */
namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class NumberContents : BaseContents
    {
        #region Public properties

        public NumberFormatInfo InputFormatInfo { get; set; } = NumberFormatInfo.CreateDefaultNumberFormat();

        public NumberFormatInfo OutputFormatInfo { get; set; } = NumberFormatInfo.CreateDefaultNumberFormat();

        #endregion
    }

    /// <summary>
    /// A type local to the project, not System.Globalization.NumberFormatInfo, holding two
    /// separator strings and a digit count.
    /// </summary>
    public class NumberFormatInfo
    {
        #region Public static methods

        /// <summary>
        /// Returns a new instance on each call, so the two default properties above never share one
        /// object.
        /// </summary>
        public static NumberFormatInfo CreateDefaultNumberFormat()
        {
            return new NumberFormatInfo
            {
                DecimalSeparator = ".",
                GroupSeparator = ",",
                DecimalDigits = 2
            };
        }

        #endregion

        #region Public properties

        public string DecimalSeparator { get; set; }

        public string GroupSeparator { get; set; }

        public int DecimalDigits { get; set; }

        #endregion
    }
}
