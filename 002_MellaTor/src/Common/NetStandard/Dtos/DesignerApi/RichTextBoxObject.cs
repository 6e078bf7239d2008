namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    /// <summary>
    /// Text content plus settings that control fitting on small labels.
    /// </summary>
    public class RichTextBoxObject : BaseObject
    {
        /// <summary>
        /// Stored and passed on as given; this class does not parse it.
        /// </summary>
        public string Contents { get; set; }

        ///<summary>
        /// Specifies how the object will shrink on small labels 
        /// as is not set, it means, no action will take place.
        /// </summary>
        public BestFitType BestFit { get; set; }

        ///<summary>
        /// Sets minimum font size to BestFitType::ShrinkFontLimit
        /// </summary>
        public double BestFitMinimumFontSize { get; set; }

        ///<summary>
        /// Sets maximum font size to BestFitType::ShrinkFontLimit.
        /// </summary>
        public double BestFitMaximumFontSize { get; set; }

        ///<summary>
        /// Shrink font size until overflow is eliminated with BestFitType::ShrinkFont 
        /// or BestFitType::ShrinkFontLimit.
        /// </summary>
        public bool IgnoreExcessiveContent { get; set; }

        /// <summary>
        /// Available only on the Windows platform.
        /// This option makes the graphical object be rendered using our own text rendering
        /// instead of using GDI for the rendering.
        /// </summary>
        public bool AlternativeRendering { get; set; }
    }
}
