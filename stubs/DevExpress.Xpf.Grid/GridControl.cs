// STAND-IN: the DevExpress grid is not served. This plain replacement keeps the names and the XML
// namespace that DataSetGrid uses: a GridControl with ItemsSource and a TableView with a
// FocusedRowHandle, and the CurrentItemChanged routed event, raised on the view when the grid's
// CurrentItem changes. It shows no rows.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]

namespace DevExpress.Xpf.Grid
{
    public delegate void CurrentItemChangedEventHandler(object sender, CurrentItemChangedEventArgs e);

    public class CurrentItemChangedEventArgs : RoutedEventArgs
    {
        public CurrentItemChangedEventArgs(RoutedEvent routedEvent, object oldItem, object newItem) : base(routedEvent)
        {
            OldItem = oldItem;
            NewItem = newItem;
        }

        public object OldItem { get; }

        public object NewItem { get; }
    }

    public class DataControlBase : Control
    {
        public static readonly RoutedEvent CurrentItemChangedEvent =
            EventManager.RegisterRoutedEvent("CurrentItemChanged", RoutingStrategy.Bubble, typeof(CurrentItemChangedEventHandler), typeof(DataControlBase));

        public static readonly DependencyProperty CurrentItemProperty =
            DependencyProperty.Register("CurrentItem", typeof(object), typeof(DataControlBase), new PropertyMetadata(null, OnCurrentItemChanged));

        public object ItemsSource { get; set; }

        public TableView View { get; set; }

        public object CurrentItem
        {
            get { return GetValue(CurrentItemProperty); }
            set { SetValue(CurrentItemProperty, value); }
        }

        public static void AddCurrentItemChangedHandler(DependencyObject element, CurrentItemChangedEventHandler handler)
        {
            ((UIElement)element).AddHandler(CurrentItemChangedEvent, handler);
        }

        public static void RemoveCurrentItemChangedHandler(DependencyObject element, CurrentItemChangedEventHandler handler)
        {
            ((UIElement)element).RemoveHandler(CurrentItemChangedEvent, handler);
        }

        private static void OnCurrentItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (DataControlBase)d;
            ((UIElement)control.View ?? control).RaiseEvent(new CurrentItemChangedEventArgs(CurrentItemChangedEvent, e.OldValue, e.NewValue));
        }
    }

    public class GridControl : DataControlBase
    {
    }

    public class TableView : Control
    {
        public int FocusedRowHandle { get; set; }
    }
}
