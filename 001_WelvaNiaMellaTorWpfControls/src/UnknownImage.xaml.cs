/*
 * A placeholder control that shows a question mark scaled to fit inside a box with a border 1 unit
 * thick, all built in the constructor. Draw copies the three colour properties and the control's
 * Width and Height onto the border and the text. It runs once during construction and again on
 * every OnRender. The colour properties are AffectsRender, so changing one invalidates rendering,
 * and that leads Draw to apply the new colours.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WelvaNia.MellaTor.WpfControls
{
    public sealed partial class UnknownImage : UserControl
    {
        /// <summary>
        /// Stored as a Color; Draw turns it into a new SolidColorBrush each time it runs.
        /// </summary>
        public static readonly DependencyProperty FontColorProperty = DependencyProperty.Register("FontColor", typeof (Color), typeof (UnknownImage), new
            FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty BackgroundColorProperty = DependencyProperty.Register("BackgroundColor", typeof (Color), typeof (UnknownImage), new
            FrameworkPropertyMetadata(Colors.White, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty BorderColorProperty = DependencyProperty.Register("BorderColor", typeof (Color), typeof (UnknownImage), new
            FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.AffectsRender));

        private Border border;
        private TextBlock text;
        private Viewbox textViewBox;

        public UnknownImage()
        {
            InitializeComponent();

            // A Viewbox with Uniform stretch in both directions scales the "?" up or down to fit
            // the border while keeping its proportions.
            text = new TextBlock();
            text.Text = "?";
            textViewBox = new Viewbox();
            textViewBox.Child = text;
            textViewBox.Stretch = Stretch.Uniform;
            textViewBox.StretchDirection = StretchDirection.Both;
            border = new Border();
            border.BorderThickness = new Thickness(1.0);
            border.Child = textViewBox;
            Content = border;
            Draw();
        }

        public Color FontColor
        {
            get { return (Color) GetValue(FontColorProperty); }
            set { SetValue(FontColorProperty, value); }
        }

        public Color BackgroundColor
        {
            get { return (Color) GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public Color BorderColor
        {
            get { return (Color) GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        /// <summary>
        /// Calling Draw here is what carries colour and size changes to the child elements after a
        /// render invalidation.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            Draw();
        }

        private Size Size()
        {
            return new Size(Width, Height);
        }

        /// <summary>
        /// Creates new brushes on every call instead of changing existing ones. Width and Height
        /// are copied as they are: if unset they are NaN and the border sizes itself, while Width =
        /// 32 and Height = 32 give a 32 by 32 border that the Viewbox fills with the "?".
        /// </summary>
        private void Draw()
        {
            text.Foreground = new SolidColorBrush(FontColor);
            border.BorderBrush = new SolidColorBrush(BorderColor);
            border.Background = new SolidColorBrush(BackgroundColor);
            border.Width = Width;
            border.Height = Height;
        }
    }
}
