/*
 * A ListBox, with markup in its XAML part, that exposes TextDecorations through ISelector and adds
 * a RadioButtonStyle property. The code here only declares and stores these properties and loads
 * the XAML. How they are used is left to the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelvaNia.MellaTor.WpfControls
{
    public partial class RadioButtonGroup : ListBox, ISelector
    {
        /// <summary>
        /// AffectsRender means a new value invalidates rendering. The default
        /// TextDecorationCollection is a single instance held by the metadata and shared by every
        /// RadioButtonGroup that has not set its own.
        /// </summary>
        public static readonly DependencyProperty TextDecorationsProperty =
            DependencyProperty.Register("TextDecorations", typeof (TextDecorationCollection), typeof (RadioButtonGroup),
                                        new FrameworkPropertyMetadata(new TextDecorationCollection(),
                                                                      FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Registered without metadata, so the default is null and there is no change callback.
        /// </summary>
        public static readonly DependencyProperty RadioButtonStyleProperty =
            DependencyProperty.Register("RadioButtonStyle", typeof(Style), typeof(RadioButtonGroup));

        public RadioButtonGroup()
        {
            InitializeComponent();
        }

        public TextDecorationCollection TextDecorations
        {
            get { return (TextDecorationCollection) GetValue(TextDecorationsProperty); }
            set { SetValue(TextDecorationsProperty, value); }
        }

        public Style RadioButtonStyle
        {
            get { return (Style) GetValue(RadioButtonStyleProperty); }
            set { SetValue(RadioButtonStyleProperty, value); }
        }
    }
}
