using System;

namespace WelvaNia.MellaTor.WpfControls
{
    /// <summary>
    /// The search DatabaseSearch asks for: the text to find and the database column to find it in.
    /// </summary>
    public class DatabaseSearchEventArgs : EventArgs
    {
        public DatabaseSearchEventArgs(string searchText, string searchField)
        {
            SearchText = searchText;
            SearchField = searchField;
        }

        public string SearchText { get; }

        public string SearchField { get; }
    }
}
