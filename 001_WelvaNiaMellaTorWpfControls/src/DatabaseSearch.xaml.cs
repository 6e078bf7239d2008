using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;

namespace WelvaNia.MellaTor.WpfControls
{
    /// <summary>
    /// Control that allows user to input a search text for the selected field name from a dropdown list.
    /// Informs the outside world that the user whats to do a search.
    /// Attaches tooltip to search button.
    /// </summary>
    public partial class DatabaseSearch : UserControl
    {
        /// <summary>
        /// Tool tip text of the search button.
        /// </summary>
        private string searchButtonToolTip;

        /// <summary>
        /// Create control and initialize the components.
        /// </summary>
        public DatabaseSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Informs the outside world that user wants to do a search.
        /// </summary>
        public event EventHandler<DatabaseSearchEventArgs> ExecuteSearch;

        /// <summary>
        /// Indication wetther user wants to do a data search as soon as he puts some text into the search field.
        /// Set to false by default.
        /// </summary>
        public bool IncrementalSearch { get; set; }

        /// <summary>
        /// Attach tooltip to search button when the caption for the button is set.
        /// </summary>
        public string SearchButtonToolTip
        {
            get => searchButtonToolTip;
            set
            {
                if (searchButtonToolTip != value)
                {
                    searchButtonToolTip = value;
                    // A new ToolTip is attached only when the text changes; setting the same value
                    // twice keeps the existing one.
                    ToolTipService.SetToolTip(SearchButton, new ToolTip { Content = value });
                }
            }
        }

        public void SetTextDecorations(TextDecorationCollection textDecorations)
        {
            SearchTextBox.TextDecorations = textDecorations;
            // The combo box gets the decorations through an attached property because ComboBox has
            // no TextDecorations of its own.
            TextDecorationAttachedProperties.SetTextDecorations(DatabaseColumnsComboBox, textDecorations);
        }

        /// <summary>
        /// Populates the combo box with the field names from the data object.
        /// Selects the default column when it is present, otherwise the first one; disables the control when there are no columns.
        /// </summary>
        public void SetDatabaseColumns(IList<string> columnNames, string defaultColumn = null)
        {
            // Setting ItemsSource may raise SelectionChanged, which can start a search before the
            // selection below is made.
            DatabaseColumnsComboBox.ItemsSource = columnNames;

            if (columnNames != null && columnNames.Count > 0)
            {
                IsEnabled = true;

                if (string.IsNullOrEmpty(defaultColumn) || !columnNames.Contains(defaultColumn))
                {
                    // A missing or unknown default falls back to the first column; selecting it
                    // raises SelectionChanged and so a search.
                    DatabaseColumnsComboBox.SelectedIndex = 0;
                }
                else
                {
                    DatabaseColumnsComboBox.SelectedItem = defaultColumn;
                }
            }
            else
            {
                // The control is disabled on null or empty input and enabled again when columns
                // are set later.
                IsEnabled = false;
            }
        }

        /// <summary>
        /// Fires the ExecuteSearch event if someone is listening.
        /// The outside world doesn't know that the search call comes from the search field or the combo box's SelectedIndexChanged event.
        /// </summary>
        protected void OnExecuteSearch(string searchText, string searchField)
        {
            // Copying the delegate is not done, so a handler removed on another thread between
            // test and call could leave null.
            if (ExecuteSearch != null)
            {
                ExecuteSearch(this, new DatabaseSearchEventArgs(searchText, searchField));
            }
        }

        /// <summary>
        /// Call the search from the search textbox when user changes the text in the search field.
        /// No need to check whethere the search field is empty, since when something is deleted user expects that a new search is being conducted.
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Without IncrementalSearch, typing only edits the text; a search then needs the
            // button, Enter or a column change.
            if (IncrementalSearch && DatabaseColumnsComboBox.SelectedItem != null)
            {
                OnExecuteSearch(SearchTextBox.Text, DatabaseColumnsComboBox.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Call the search from the search textbox when user clicks the search button.
        /// </summary>
        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            if (DatabaseColumnsComboBox.SelectedItem != null)
            {
                OnExecuteSearch(SearchTextBox.Text, DatabaseColumnsComboBox.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Perform the search with the current search text when user changes the reference field for searching.
        /// </summary>
        private void DatabaseColumnsComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DatabaseColumnsComboBox.SelectedItem != null)
            {
                OnExecuteSearch(SearchTextBox.Text, DatabaseColumnsComboBox.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Handle when the user presses enter in the search text field.
        /// Do a search if possible, when enter is pressed.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts a search; other keys fall through to normal text editing.
            if (e.Key == Key.Return && DatabaseColumnsComboBox.SelectedItem != null)
            {
                OnExecuteSearch(SearchTextBox.Text, DatabaseColumnsComboBox.SelectedItem.ToString());
            }
        }
    }
}
