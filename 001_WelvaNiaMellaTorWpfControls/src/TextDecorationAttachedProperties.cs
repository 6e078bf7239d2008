using System.Windows;

namespace WelvaNia.MellaTor.WpfControls
{
    /// <summary>
    /// TextDecorations for controls that have none of their own, such as ComboBox; a style or
    /// template reads them from here.
    /// </summary>
    public static class TextDecorationAttachedProperties
    {
        public static readonly DependencyProperty TextDecorationsProperty =
            DependencyProperty.RegisterAttached("TextDecorations", typeof(TextDecorationCollection), typeof(TextDecorationAttachedProperties),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static TextDecorationCollection GetTextDecorations(DependencyObject element)
        {
            return (TextDecorationCollection)element.GetValue(TextDecorationsProperty);
        }

        public static void SetTextDecorations(DependencyObject element, TextDecorationCollection value)
        {
            element.SetValue(TextDecorationsProperty, value);
        }
    }
}
