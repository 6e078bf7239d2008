using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PriteNia
{
    /// <summary>
    /// Results window. It lists the converted and not converted labels of the folder tree and
    /// shows, for the chosen label, the new preview beside the original one and the
    /// compatibility report, where they exist.
    /// </summary>
    public class CompareForm : Form
    {
        private bool mellaTorv6Installed;
        private bool bartenderInstalled;
        private bool codeSoftInstalled;

        private ListView labelsListView;
        private PictureBox newPreviewPictureBox;
        private PictureBox originalPreviewPictureBox;
        private TextBox reportTextBox;

        public CompareForm(ConversionFolder conversionFolder, bool mellaTorv6Installed, bool bartenderInstalled, bool codeSoftInstalled)
        {
            this.mellaTorv6Installed = mellaTorv6Installed;
            this.bartenderInstalled = bartenderInstalled;
            this.codeSoftInstalled = codeSoftInstalled;

            this.InitializeComponent();
            this.AddLabels(conversionFolder);
        }

        private void InitializeComponent()
        {
            this.labelsListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            this.labelsListView.Columns.Add("Label", 300);
            this.labelsListView.Columns.Add("Result", 100);
            this.labelsListView.SelectedIndexChanged += new EventHandler(this.LabelsListView_SelectedIndexChanged);

            this.newPreviewPictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            this.originalPreviewPictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            this.reportTextBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

            var previewsLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            previewsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            previewsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            previewsLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            previewsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            previewsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            previewsLayout.Controls.Add(new Label { Text = "Converted label", AutoSize = true }, 0, 0);
            previewsLayout.Controls.Add(new Label { Text = "Original label", AutoSize = true }, 1, 0);
            previewsLayout.Controls.Add(this.newPreviewPictureBox, 0, 1);
            previewsLayout.Controls.Add(this.originalPreviewPictureBox, 1, 1);
            previewsLayout.Controls.Add(this.reportTextBox, 0, 2);
            previewsLayout.SetColumnSpan(this.reportTextBox, 2);

            var splitContainer = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            splitContainer.Panel1.Controls.Add(this.labelsListView);
            splitContainer.Panel2.Controls.Add(previewsLayout);

            this.Controls.Add(splitContainer);
            this.ClientSize = new Size(1000, 600);
            splitContainer.SplitterDistance = 400;
            this.Text = "Conversion Results";
        }

        /// <summary>
        /// Adds the labels of the folder and of all its subfolders, converted ones first.
        /// </summary>
        private void AddLabels(ConversionFolder folder)
        {
            foreach (var labelName in folder.ConvertedLabels)
            {
                this.AddLabel(folder, labelName, true);
            }

            foreach (var labelName in folder.NotConvertedLabels)
            {
                this.AddLabel(folder, labelName, false);
            }

            foreach (var subFolder in folder.SubFolders)
            {
                this.AddLabels(subFolder);
            }
        }

        private void AddLabel(ConversionFolder folder, string labelName, bool convertedSuccessfully)
        {
            var convertedLabel = new ConvertedLabel
            {
                LabelName = labelName,
                ConvertedSuccessfully = convertedSuccessfully,
                PreviewDirectory = folder.ReportsFolder + "\\LabelPreviews",
                ReportsDirectory = folder.ReportsFolder + "\\CompatibilityReport",
                DestinationDirectory = folder.DestinationFolder,
                IsBarTenderFile = Path.GetExtension(labelName).ToUpper() == ".BTW"
            };

            var item = new ListViewItem(new[] { labelName, convertedSuccessfully ? "Converted" : "Not converted" });
            item.Tag = convertedLabel;
            this.labelsListView.Items.Add(item);
        }

        private void LabelsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.labelsListView.SelectedItems.Count == 0)
            {
                return;
            }

            var label = (ConvertedLabel)this.labelsListView.SelectedItems[0].Tag;
            var name = Path.GetFileNameWithoutExtension(label.LabelName);

            this.newPreviewPictureBox.Image = LoadImage(label.PreviewDirectory + "\\" + name + ".png");
            this.originalPreviewPictureBox.Image = this.HasOriginalPreview(label) ? LoadImage(label.PreviewDirectory + "\\" + name + "_original.png") : null;

            var report = label.ReportsDirectory + "\\" + name + ".txt";
            this.reportTextBox.Text = File.Exists(report) ? File.ReadAllText(report) : String.Empty;
        }

        /// <summary>
        /// Original previews come from the program of the label's file type, where it is installed.
        /// </summary>
        private bool HasOriginalPreview(ConvertedLabel label)
        {
            var extension = Path.GetExtension(label.LabelName).ToUpper();

            if (label.IsBarTenderFile)
            {
                return this.bartenderInstalled;
            }

            return extension == ".LAB" ? this.codeSoftInstalled : this.mellaTorv6Installed;
        }

        /// <summary>
        /// The image is read into memory, so the file is not held open.
        /// </summary>
        private static Image LoadImage(string path)
        {
            return File.Exists(path) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(path))) : null;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            PriteNia.Properties.Settings.Default.FormPosition = this.Location;
            PriteNia.Properties.Settings.Default.FormSize = this.Size;
            PriteNia.Properties.Settings.Default.Save();

            base.OnFormClosing(e);
        }
    }
}
