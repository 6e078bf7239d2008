/*
 * Models one folder in a conversion run as a node in a tree: its path, where its output and
 * reports go, which label names did and did not convert, and its child folders as further nodes.
 * The three lists are created once by the constructor and returned directly by getter-only
 * properties, so callers fill them in place rather than replace them.
 */
using System.Collections.Generic;

namespace PriteNia
{
    public class ConversionFolder
    {
        private string folder;
        private string destinationFolder;
        private string reportsFolder;

        private List<string> convertedLabels;
        private List<string> notConvertedLabels;

        private List<ConversionFolder> subFolders;

        /// <summary>
        /// The lists start empty and never null, while DestinationFolder and ReportsFolder stay
        /// null until a caller assigns them.
        /// </summary>
        public ConversionFolder(string folder)
        {
            this.Folder = folder;
            subFolders = new List<ConversionFolder>();
            convertedLabels = new List<string>();
            notConvertedLabels = new List<string>();
        }

        public string Folder
        {
            get
            {
                return this.folder;
            }
            set
            {
                this.folder = value;
            }
        }
        public string DestinationFolder
        {
            get
            {
                return this.destinationFolder;
            }
            set
            {
                this.destinationFolder = value;
            }
        }
        public string ReportsFolder
        {
            get
            {
                return this.reportsFolder;
            }
            set
            {
                reportsFolder = value;
            }
        }
        public List<string> ConvertedLabels
        {
            get
            {
                return this.convertedLabels;
            }
        }
        public List<string> NotConvertedLabels
        {
            get
            {
                return this.notConvertedLabels;
            }
        }
        /// <summary>
        /// Returns the live list, so adding a child here extends the tree directly.
        /// </summary>
        public List<ConversionFolder> SubFolders
        {
            get
            {
                return this.subFolders;
            }
        }
    }
}
