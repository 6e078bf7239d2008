/*
 * Models one folder in a conversion tree: its path, optional destination and reports paths, label
 * names split into converted and not converted lists, and child folders of the same type. The
 * lists are created in the constructor and exposed by getter only, so callers add to them in
 * place.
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
        /// Assigns through the Folder setter and creates all three lists empty, so the list
        /// properties never return null; destination and reports paths stay null until set.
        /// </summary>
        public ConversionFolder(string folder)
        {
            Folder = folder;
            subFolders = new List<ConversionFolder>();
            convertedLabels = new List<string>();
            notConvertedLabels = new List<string>();
        }


        #region Simple properties

        public string Folder
        {
            get
            {
                return folder;
            }

            set
            {
                folder = value;
            }
        }

        public string DestinationFolder
        {
            get
            {
                return destinationFolder;
            }

            set
            {
                destinationFolder = value;
            }
        }

        public string ReportsFolder
        {
            get
            {
                return reportsFolder;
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
                return convertedLabels;
            }
        }

        public List<string> NotConvertedLabels
        {
            get
            {
                return notConvertedLabels;
            }
        }

        /// <summary>
        /// Nested folders, each carrying its own label lists and children.
        /// </summary>
        public List<ConversionFolder> SubFolders
        {
            get
            {
                return subFolders;
            }
        }

        #endregion

    }
}
