/*
 * A user control that wraps a DevExpress GridControl declared in its XAML and exposes it as Grid.
 * DataSet reads and writes the grid's ItemsSource. Whenever the table view's current item changes,
 * the control raises CurrentRowChanged with the view's focused row handle.
 */
using System;
using System.Windows.Controls;

using DevExpress.Xpf.Grid;

namespace WelvaNia.MellaTor.WpfControls
{
    public partial class DataSetGrid : UserControl
    {
        public event EventHandler<RowChangedEventArgs> CurrentRowChanged;

        public DataSetGrid()
        {
            InitializeComponent();
        }

        public GridControl Grid {
            get { return gridControl; }
        }

        public object DataSet {
            get { return gridControl.ItemsSource; }
            set { gridControl.ItemsSource = value; }
        }

        protected virtual void OnCurrentRowChanged(RowChangedEventArgs e)
        {
            if (CurrentRowChanged != null)
            {
                CurrentRowChanged(this, e);
            }
        }

        /// <summary>
        /// The value passed on is the view's FocusedRowHandle at the moment of the event, a grid
        /// row handle, even though the event args call it RowIndex.
        /// </summary>
        private void TableView_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            OnCurrentRowChanged(new RowChangedEventArgs(gridControl.View.FocusedRowHandle));
        }

    }

    public class RowChangedEventArgs : EventArgs
    {
        private int rowIndex;

        public RowChangedEventArgs(int rowIndex)
        {
            this.rowIndex = rowIndex;
        }

        public int RowIndex
        {
            get { return rowIndex; }
        }
    }
}
