/*
 * Attached properties that let any element switch between a loading indicator and its item list.
 * Setting IsLoadingItems runs the change callback, which writes the two Visibility properties so
 * that exactly one of them is Visible, and markup can bind to those two values. The look of the
 * indicator comes from LoadingIndicatorTemplate and LoadingIndicatorContent, which this class only
 * stores for others to read.
 */
using System.Windows;

namespace WelvaNia.MellaTor.WpfControls.ComboBoxExtensions
{
    public class ComboBoxLoading
    {
        /// <summary>
        /// Defaults to false, which matches the defaults of the two visibility properties (list
        /// Visible, indicator Collapsed). An element that is never set therefore already shows the
        /// not-loading state. The callback runs only when the value actually changes, so setting
        /// false on a fresh element does nothing.
        /// </summary>
        public static readonly DependencyProperty IsLoadingItemsProperty =
            DependencyProperty.RegisterAttached("IsLoadingItems",
                                                typeof (bool),
                                                typeof (ComboBoxLoading),
                                                new PropertyMetadata(false, OnIsLoadingItemsChanged));

        /// <summary>
        /// Normally written by OnIsLoadingItemsChanged. A value set here directly is overwritten
        /// the next time IsLoadingItems changes.
        /// </summary>
        public static readonly DependencyProperty ItemsListVisibilityProperty =
            DependencyProperty.RegisterAttached("ItemsListVisibility",
                                                typeof (Visibility),
                                                typeof (ComboBoxLoading),
                                                new PropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty LoadingIndicatorVisibilityProperty =
            DependencyProperty.RegisterAttached("LoadingIndicatorVisibility",
                                                typeof (Visibility),
                                                typeof (ComboBoxLoading),
                                                new PropertyMetadata(Visibility.Collapsed));

        public static readonly DependencyProperty LoadingIndicatorTemplateProperty =
            DependencyProperty.RegisterAttached("LoadingIndicatorTemplate",
                                                typeof (DataTemplate),
                                                typeof (ComboBoxLoading),
                                                new PropertyMetadata(null));

        /// <summary>
        /// The default content is the literal string "...". It is used until a caller supplies
        /// other content.
        /// </summary>
        public static readonly DependencyProperty LoadingIndicatorContentProperty =
            DependencyProperty.RegisterAttached("LoadingIndicatorContent",
                                                typeof (object),
                                                typeof (ComboBoxLoading),
                                                new PropertyMetadata("..."));

        public static bool GetIsLoadingItems(DependencyObject obj)
        {
            return (bool) obj.GetValue(IsLoadingItemsProperty);
        }

        public static void SetIsLoadingItems(DependencyObject obj, bool value)
        {
            obj.SetValue(IsLoadingItemsProperty, value);
        }

        public static Visibility GetLoadingIndicatorVisibility(DependencyObject obj)
        {
            return (Visibility) obj.GetValue(LoadingIndicatorVisibilityProperty);
        }

        public static void SetLoadingIndicatorVisibility(DependencyObject obj, Visibility value)
        {
            obj.SetValue(LoadingIndicatorVisibilityProperty, value);
        }

        public static Visibility GetItemsListVisibility(DependencyObject obj)
        {
            return (Visibility) obj.GetValue(ItemsListVisibilityProperty);
        }

        public static void SetItemsListVisibility(DependencyObject obj, Visibility value)
        {
            obj.SetValue(ItemsListVisibilityProperty, value);
        }

        public static DataTemplate GetLoadingIndicatorTemplate(DependencyObject obj)
        {
            return (DataTemplate) obj.GetValue(LoadingIndicatorTemplateProperty);
        }

        public static void SetLoadingIndicatorTemplate(DependencyObject obj, DataTemplate value)
        {
            obj.SetValue(LoadingIndicatorTemplateProperty, value);
        }

        public static object GetLoadingIndicatorContent(DependencyObject obj)
        {
            return obj.GetValue(LoadingIndicatorContentProperty);
        }

        public static void SetLoadingIndicatorContent(DependencyObject obj, object value)
        {
            obj.SetValue(LoadingIndicatorContentProperty, value);
        }

        /// <summary>
        /// Both visibilities come from the same new value: true gives indicator Visible and list
        /// Collapsed, and false gives the reverse. Because this runs only on a change, visibilities
        /// set directly can disagree with IsLoadingItems until the next change.
        /// </summary>
        private static void OnIsLoadingItemsChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            SetLoadingIndicatorVisibility(o, (bool) e.NewValue ? Visibility.Visible : Visibility.Collapsed);
            SetItemsListVisibility(o, (bool) e.NewValue ? Visibility.Collapsed : Visibility.Visible);
        }
    }
}
