/*
 * Wraps a value together with a checked flag, which starts as true, and raises change notification
 * for IsSelected only when the value actually changes. Name and IconResourcePath are virtual so
 * that derived wrappers can supply display text and an icon; by default Name is the wrapped
 * value's text and no icon path is given.
 */
using Microsoft.Practices.Prism.ViewModel;

namespace WelvaNia.MellaTor.WpfControls
{
    public class SelectableItemViewModel<T> : NotificationObject
    {
        private T item;
        private bool isSelected;

        public SelectableItemViewModel(T item)
        {
            this.item = item;
            this.isSelected = true;
        }

        public T Item
        { 
            get { return item; } 
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // Because equal values are skipped, checking an already-checked item raises no
                // PropertyChanged.
                if (isSelected != value)
                {
                    isSelected = value;
                    RaisePropertyChanged("IsSelected");
                }
            }
        }

        public virtual string Name
        {
            get { return Item.ToString(); }
        }

        public virtual string IconResourcePath
        {
            get { return null; }
        }
    }
}
