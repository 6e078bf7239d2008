/*
 * WPF content control that adds a Title dependency property, empty by default, and takes its look
 * from a default style keyed on its own type; the panel itself cannot take focus.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelvaNia.MellaTor.WpfControls
{
    public class DialogPanel: ContentControl
    {
        public static readonly DependencyProperty TitleProperty;

        static DialogPanel()
        {
            TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(DialogPanel), new UIPropertyMetadata(string.Empty));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(DialogPanel), new FrameworkPropertyMetadata(typeof(DialogPanel)));
        }

        public DialogPanel()
        {
            // This affects only the panel; focusable controls inside its content can still receive
            // focus.
            Focusable = false;
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
    }
}
