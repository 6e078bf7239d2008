/*
 * Keeps an ordered, observable list of checkable item wrappers and tracks a current item, exposing
 * Prism commands to move the current item up or down and to check all, none or invert the checks.
 * The commands and the Items collection are created lazily on first access. A single DataChanged
 * event reports changes: a property change on an item added through AddItem, or a Move in the
 * collection. The bulk check operations set a shared flag so that per-item notifications stay
 * quiet, then raise DataChanged once at the end. The move commands' enabled state is refreshed
 * whenever the current item changes or a move completes.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace WelvaNia.MellaTor.WpfControls
{
    public class CheckableListBoxViewModel<T> : NotificationObject, ICheckableListBoxViewModel<T>
    {
        DelegateCommand moveUpCommand;
        DelegateCommand moveDownCommand;
        DelegateCommand selectAllCommand;
        DelegateCommand selectNoneCommand;
        DelegateCommand invertSelectionCommand;

        ObservableCollection<SelectableItemViewModel<T>> items;
        SelectableItemViewModel<T> currentItem;

        /// <summary>
        /// Set while a bulk check operation runs, so Item_PropertyChanged does not raise
        /// DataChanged once per item; the bulk method raises it once afterwards instead.
        /// </summary>
        bool ignoreEvents = false;

        public event EventHandler DataChanged;

        public string AutomationId { get; set; }
        public bool AllowReordering { get; set; }

        public DelegateCommand MoveUpCommand
        {
            get
            {
                if (moveUpCommand == null)
                {
                    moveUpCommand = new DelegateCommand(
                        () => MoveUp(),
                        () => CanMoveUp());
                }

                return moveUpCommand;
            }
        }

        public DelegateCommand MoveDownCommand
        {
            get
            {
                if (moveDownCommand == null)
                {
                    moveDownCommand = new DelegateCommand(
                        () => MoveDown(),
                        () => CanMoveDown());
                }

                return moveDownCommand;
            }
        }

        public DelegateCommand SelectAllCommand
        {
            get
            {
                if (selectAllCommand == null)
                {
                    selectAllCommand = new DelegateCommand(
                        () => SelectAll());
                }

                return selectAllCommand;
            }
        }

        public DelegateCommand SelectNoneCommand
        {
            get
            {
                if (selectNoneCommand == null)
                {
                    selectNoneCommand = new DelegateCommand(
                        () => SelectNone());
                }

                return selectNoneCommand;
            }
        }

        public DelegateCommand InvertSelectionCommand
        {
            get
            {
                if (invertSelectionCommand == null)
                {
                    invertSelectionCommand = new DelegateCommand(
                        () => InvertSelection());
                }

                return invertSelectionCommand;
            }
        }

        public ObservableCollection<SelectableItemViewModel<T>> Items
        {
            get
            {
                if (items == null)
                {
                    items = new ObservableCollection<SelectableItemViewModel<T>>();
                    // Subscribed once, when the collection is created; only Move actions lead to
                    // DataChanged, so adding or removing items does not.
                    items.CollectionChanged += Items_CollectionChanged;
                }

                return items;
            }
        }

        public SelectableItemViewModel<T> CurrentItem
        {
            get
            {
                // With no current item and a non-empty list, the first entry becomes current, and
                // the view and move commands are notified; for an empty list the result stays
                // null.
                if (currentItem == null && Items.Count > 0)
                {
                    currentItem = Items[0];
                    RaisePropertyChanged(() => CurrentItem);
                    NotifyCanExecuteChangedForCommands();
                }

                return currentItem;
            }
            set
            {
                currentItem = value;
                RaisePropertyChanged(() => CurrentItem);

                NotifyCanExecuteChangedForCommands();
            }
        }

        public void AddItem(SelectableItemViewModel<T> item)
        {
            // Only items added through this method are watched, so checking or unchecking an item
            // placed into Items directly raises no DataChanged.
            item.PropertyChanged += Item_PropertyChanged;
            Items.Add(item);
        }

        /// <summary>
        /// Only the move commands depend on the current item and its position; the select commands
        /// have no can-execute condition.
        /// </summary>
        protected virtual void NotifyCanExecuteChangedForCommands()
        {
            MoveUpCommand.RaiseCanExecuteChanged();
            MoveDownCommand.RaiseCanExecuteChanged();
        }

        bool CanMoveUp()
        {
            // Gives false when there is no current item, when the list is empty, or when the
            // current item is first; e.g. with three items and the current one at index 0, Up is
            // disabled.
            return CurrentItem != null && Items != null && Items.Count > 0 && CurrentItem != Items[0];
        }

        void MoveUp()
        {
            int index = Items.IndexOf(CurrentItem);
            // CanMoveUp gates this, so index is at least 1 and the clamp at 0 never changes the
            // target; e.g. index 2 moves to 1. The Move raises CollectionChanged, which in turn
            // raises DataChanged.
            Items.Move(index, Math.Max(0, index - 1));
            // The current item's position has changed, so reaching index 0 disables Up and
            // re-enables Down.
            NotifyCanExecuteChangedForCommands();
        }

        bool CanMoveDown()
        {
            return CurrentItem != null && Items != null && Items.Count > 0 && CurrentItem != Items[Items.Count - 1];
        }

        void MoveDown()
        {
            int index = Items.IndexOf(CurrentItem);
            // Clamped to the last index; e.g. with three items, index 1 moves to 2, after which
            // Down becomes disabled.
            Items.Move(index, Math.Min(Items.Count - 1, index + 1));
            NotifyCanExecuteChangedForCommands();
        }

        void SelectAll()
        {
            ignoreEvents = true;
            foreach (SelectableItemViewModel<T> item in Items)
            {
                item.IsSelected = true;
            }
            ignoreEvents = false;
            OnDataChanged();
        }

        void SelectNone()
        {
            ignoreEvents = true;
            foreach (SelectableItemViewModel<T> item in Items)
            {
                item.IsSelected = false;
            }
            ignoreEvents = false;
            OnDataChanged();
        }

        void InvertSelection()
        {
            ignoreEvents = true;
            foreach (SelectableItemViewModel<T> item in Items)
            {
                // Each item is flipped on its own; e.g. with 2 of 5 items checked, the other 3 end
                // up checked.
                item.IsSelected = !item.IsSelected;
            }
            ignoreEvents = false;
            OnDataChanged();
        }

        void Item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!ignoreEvents)
            {
                OnDataChanged();
            }
        }

        void OnDataChanged()
        {
            if (DataChanged != null)
            {
                DataChanged(this, new EventArgs());
            }
        }

        void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only reorders count as data changes here; Add, Remove, Replace and Reset are
            // ignored.
            if (!ignoreEvents && e.Action == NotifyCollectionChangedAction.Move)
            {
                OnDataChanged();
            }
        }
    }
}
