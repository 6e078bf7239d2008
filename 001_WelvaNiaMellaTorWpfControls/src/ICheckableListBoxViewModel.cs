/*
 * Contract for the view model behind a checkable list box. It holds an observable collection of
 * selectable items of type T and a current item. It also exposes commands for selecting all, none
 * or the inverse and for moving items, plus a DataChanged event.
 */
using System.Collections.ObjectModel;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;

namespace WelvaNia.MellaTor.WpfControls
{
    public interface ICheckableListBoxViewModel<T>
    {
        event System.EventHandler DataChanged;
        string AutomationId { get; set; }
        bool AllowReordering { get; set; }
        SelectableItemViewModel<T> CurrentItem { get; set; }
        DelegateCommand InvertSelectionCommand { get; }
        DelegateCommand MoveDownCommand { get; }
        DelegateCommand MoveUpCommand { get; }
        DelegateCommand SelectAllCommand { get; }
        ObservableCollection<SelectableItemViewModel<T>> Items { get; }

        DelegateCommand SelectNoneCommand { get; }

        void AddItem(SelectableItemViewModel<T> item);
    }
}
