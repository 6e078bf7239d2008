namespace MellaTor.SDK
{
    /// <summary>
    /// Contains  parameters used for describing page layout used for printing roll materials.
    /// </summary>
    public interface IPageLayout
    {
        /// <summary>
        /// Gets the width of the printed label
        /// </summary>
        int MediaWidth { get; }

        /// <summary>
        /// Gets the height of the printed label
        /// </summary>
        int MediaHeight { get; }
        /// <summary>
        /// Gets number of columns
        /// </summary>
        int Columns { get; }

        /// <summary>
        /// Gets number of rows
        /// </summary>
        int Rows { get; }

        /// <summary>
        /// Gets the Horizontal distance between two columns
        /// </summary>
        int HorizontalGap { get; }

        /// <summary>
        /// Gets the Vertical distance between two rows
        /// </summary>
        int VerticalGap { get; }

        /// <summary>
        /// Gets the Horizontal offset from left printer margin
        /// </summary>
        int HorizontalOffset { get; }

        /// <summary>
        /// Gets the Vertical offset from top of the printer page
        /// </summary>
        int VerticalOffset { get; }

        /// <summary>
        /// Gets the Radius of the corner in horizontal orientation
        /// </summary>
        int HorizontalRadius { get; }

        /// <summary>
        /// Gets the Radius of the corner in vertical orientation
        /// </summary>
        int VerticalRadius { get; }
    }
}
