/*
 * Converts the .lbl label files in a chosen folder, and optionally in its subfolders, to .nlbl
 * files through the print engine SDK. It writes a PNG preview for each converted label, writes a
 * text compatibility report for each label that fails, and then opens CompareForm with the
 * results. The Convert button starts a BackgroundWorker whose DoWork builds a ConversionFolder
 * tree with AddSubfolders. It then walks that tree recursively in ConvertFolder, and each label
 * goes through OpenLabel, Generate2017Label and GenerateV6Label. The folder and label counters are
 * written on the worker thread and read by ProgressChanged and ShowConversionResults. The print
 * engine is initialized when the form's control is created and shut down after the form closes.
 */
using System;

namespace PriteNia
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;
    using NiceEngine6WR;
    using MellaTor.SDK;
    using System.Reflection;
    using System.Linq;
	using System.Collections.Generic;

    /// <summary>
    /// Main form of the application
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>Checks whether MellaTor v6 is installed.</summary>
        private bool mellaTorv6Installed = true;
        /// <summary>The V6 application object</summary>
        private NiceApp v6application;
        /// <summary>Root conversion folder</summary>
        private ConversionFolder conversionFolder;
        /// <summary>Folder currently being processed</summary>
        private string currentFolderInConversion;
        /// <summary>Converted folders counter</summary>
        private int foldersConverted;
        /// <summary>Number of folders to process</summary>
        private int folderCount;
        /// <summary>Number of labels in the folder structure being converted</summary>
        private int labelsCount;
        /// <summary>Number of labels successfully converted in the folder structure</summary>
        private int convertedLabelsCount;
		/// <summary>
		/// Document store taken from the print engine the first time a destination containing
		/// DavWWWRoot is seen. It is used to check documents out before SaveAs and back in after
		/// it, and it stays null if the lookup threw.
		/// </summary>
		private IDocumentStorage documentStorage;
		/// <summary>
		/// True only when the document store reported revisioning support; this gates the check-out
		/// and check-in steps in Generate2017Label.
		/// </summary>
		private bool supportsRevisioning;
		/// <summary>
		/// Set after the store lookup has been tried, whether it succeeded or threw, so the lookup
		/// happens at most once per form instance, even across several runs.
		/// </summary>
		private bool revisioningInitialized;

        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button BrowseSourceLocationButton;
        private Button ConvertButton;
        private ProgressBar LabelProgressBar;
        /// <summary>
        /// DoWork runs on a thread-pool thread. ProgressChanged and RunWorkerCompleted are raised
        /// on the UI thread because RunWorkerAsync is called from a UI event handler.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private TextBox sourceFolderTextBox;
        private System.Windows.Forms.Label labelSourceFiles;
        private System.Windows.Forms.Label StatusLabel;
        private Panel panel1;
        private System.Windows.Forms.Label label3;
        private Button HelpButton;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its Checked state mirrors which of the two IgnoreCompatibilityErrors files exists under
        /// lib; see CheckBox1_CheckedChanged and Form1_FormClosing.
        /// </summary>
        private CheckBox checkBox1;
        private Panel panel2;
        private System.Windows.Forms.Label labelDestinationFIles;
        private TextBox DestinationFolderTextBox;
        private Button BrowseDestinationButton;
        private CheckBox ConversionFolderCheckBox;
        private CheckBox ReportsFolderCheckBox;
        private System.Windows.Forms.Label label1;
        private TextBox ReportsFolderTextBox;
        private Button BrowseReportsButton;
        private Panel LocationsPanel;
        private System.Windows.Forms.Label label5;
        private Panel SettingsPanel;
        private CheckBox ProcessSubfoldersCheckBox;
        private System.Windows.Forms.Label label6;
        private Button CloseButton;
        private Panel ProgressPanel;
        private ProgressBar FolderProgressBar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label CurrentFolderLabel;
        private System.Windows.Forms.Label label7;
        private Button ShowConversionResultsButton;

#region fields
		/// <summary>
		/// Fixed install folders, consulted only when the UseInstalledProduct argument is present;
		/// otherwise the lib folder beside the executable is used.
		/// </summary>
		private static string DrabeBexPath = @"C:\Program Files\MellaTor\MellaTor 2017\bin.net";
		private static string MellaTor2019Path = @"C:\Program Files\MellaTor\MellaTor 2019\bin.net";
		private static string UseInstalledProductArgument = "UseInstalledProduct";
#endregion

#region ctor
		/// <summary>
		/// Initializes a new instance of the <see cref="Form1"/> class.
		/// </summary>
		public Form1()
        {
            // Builds the controls and wires their handlers; saved paths are restored later, in
            // Form1_Load.
            InitializeComponent();
        }
#endregion

#region overrides
		/// <summary>
		/// The print engine is initialized before the base call, so it is ready before the user can
		/// start a conversion. A failure inside InitializePrintEngine shows a message and asks the
		/// application to exit.
		/// </summary>
		protected override void OnCreateControl() {
			this.InitializePrintEngine();
			base.OnCreateControl();
		}

	
		/// <summary>
		/// Pairs with the Initialize call in InitializePrintEngine and runs after Form1_FormClosing
		/// has already run.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			PrintEngineFactory.PrintEngine.Shutdown();
			base.OnClosed(e);
		}
#endregion

#region Initialization
		/// <summary>
		/// Initializes the print engine.
		/// </summary>
		private void InitializePrintEngine() {
			try {
				// Default SDK location is the lib subfolder of the folder holding the executing
				// assembly.
				var sdkPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "lib");
				var arguments = Environment.GetCommandLineArgs().Select(x => x.ToLowerInvariant()).ToList();
				// The argument is matched against all command-line arguments, ignoring case. With
				// it, an installed 2019 SDK is preferred over DrabeBexPath. If neither folder
				// exists, "lib" beside the executable is kept.
				if (arguments.Contains(UseInstalledProductArgument.ToLowerInvariant())) {
					if (Directory.Exists(MellaTor2019Path)) {
						sdkPath = MellaTor2019Path;
					}
					else if (Directory.Exists(DrabeBexPath)) {
						sdkPath = DrabeBexPath;
					}
				}
				// SDKFilesPath has to be set before Initialize is called, and the chosen folder
				// must exist.
				if (Directory.Exists(sdkPath)) {
					PrintEngineFactory.SDKFilesPath = sdkPath;
					PrintEngineFactory.PrintEngine.Initialize();
				}
				else {
					// Thrown only to reach the catch below, so a missing folder and a failing
					// Initialize both end in the same message and exit.
					throw new Exception("Failed to locate necessary library files. Please reinstall the application.");
				}
			}
			catch (Exception ex) {
				MessageBox.Show("Initialization of the application failed." + Environment.NewLine + Environment.NewLine +
				                ex.ToString());
				// Application.Exit asks every message loop to end and closes the open forms.
				Application.Exit();
			}
		}
#endregion //Initialization

#region UI events handling
		/// <summary>
		/// Handles the Click event of the ConvertButton control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void ConvertButton_Click(object sender, EventArgs e)
        {
            // A missing or empty source folder makes the click do nothing, with no message. The
            // panels are swapped before the worker starts, so the inputs are hidden while it runs.
            if (Directory.Exists(this.sourceFolderTextBox.Text))
            {
                this.UpdatePanelVisibility(true);
                // ReportProgress throws InvalidOperationException unless this flag is set before
                // RunWorkerAsync.
                this.backgroundWorker1.WorkerReportsProgress = true;
                // RunWorkerAsync throws if the worker is already busy; hiding ConvertButton in
                // UpdatePanelVisibility keeps it from being clicked again mid-run.
                this.backgroundWorker1.RunWorkerAsync();
                // Runs on the UI thread right after the worker has started, so settings are saved
                // even if the conversion later fails.
                this.SaveSettings();
            }
        }

        /// <summary>
        /// Saves the selected folders to the user settings.
        /// </summary>
        private void SaveSettings()
        {
            // An unchecked box stores null, so that on the next start Form1_Load sees an empty
            // value and leaves the matching checkbox unchecked, which means the folder is derived
            // automatically.
            Properties.Settings.Default["FolderPath"] = this.sourceFolderTextBox.Text;
            Properties.Settings.Default["DestinationFolderPath"] = this.ConversionFolderCheckBox.Checked ? this.DestinationFolderTextBox.Text : null;
            Properties.Settings.Default["ReportsFolderPAth"] = this.ReportsFolderCheckBox.Checked ? this.ReportsFolderTextBox.Text : null;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Updates the panel visibility.
        /// </summary>
        /// <param name="converting">if set to <c>true</c> [converting].</param>
        private void UpdatePanelVisibility(bool converting)
        {
            // One flag flips the whole layout. While converting, the inputs and buttons are hidden
            // and only the progress panel shows; Form1_Load and RunWorkerCompleted pass false to
            // restore the layout.
            this.LocationsPanel.Visible = !converting;
            this.SettingsPanel.Visible = !converting;
            this.CloseButton.Visible = !converting;
            this.HelpButton.Visible = !converting;
            this.ConvertButton.Visible = !converting;
            this.ShowConversionResultsButton.Visible = !converting;
            this.ProgressPanel.Visible = converting;
        }

        /// <summary>
        /// Handles the DoWork event of the backgroundWorker1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Progress 1 with a status text; ProgressChanged also reads the folder fields, which
            // are still from the previous run or unset at this point.
            this.backgroundWorker1.ReportProgress(1, "Initializing conversion...");
            try
            {
                //// Try to start MellaTor v6
                this.v6application = new NiceApp();
                // mellaTorv6Installed is also passed to CompareForm. When NiceApp construction
                // throws, v6 previews are skipped for the whole run.
                this.mellaTorv6Installed = true;
            }
            catch (Exception)
            {
                this.mellaTorv6Installed = false;
            }

            // Build empty conversion structure
            this.conversionFolder = new ConversionFolder(this.sourceFolderTextBox.Text);
            this.conversionFolder.DestinationFolder = this.DestinationFolderTextBox.Text;
            this.conversionFolder.ReportsFolder = this.ReportsFolderTextBox.Text;

            // If subfolders need to be processed, add them to the structure
            this.folderCount = 1;
            if (this.ProcessSubfoldersCheckBox.Checked)
            {
                this.folderCount += this.AddSubfolders(this.sourceFolderTextBox.Text, this.DestinationFolderTextBox.Text, this.ReportsFolderTextBox.Text, this.conversionFolder);
            }

            // Start walking the folder structure
            this.foldersConverted = 0;
            this.labelsCount = 0;
            this.convertedLabelsCount = 0;
            // The finally block frees the v6 application even when ConvertFolder throws. The
            // exception then reaches RunWorkerCompleted as e.Error.
            try
            {
                this.ConvertFolder(this.conversionFolder);
            }
            finally
            {
                // Clean up the conversion
                if (this.mellaTorv6Installed)
                {
                    this.v6application.Free();
                    this.v6application = null;
                }
            }
        }

        /// <summary>
        /// Converts the folder.
        /// </summary>
        /// <param name="folder">The folder to be converted.</param>
        private void ConvertFolder(ConversionFolder folder)
        {
            // Get the path to the location where label previews are stored
            string previewDirectory = folder.ReportsFolder + "\\LabelPreviews";
            // Folder where OpenLabel and Generate2017Label write one .txt report per failing
            // label.
            string compatibilityDirectory = folder.ReportsFolder + "\\CompatibilityReport";

            // Update UI to reflect the data
            this.currentFolderInConversion = folder.Folder;
            // Counted when a folder is started, not when it finishes; ProgressChanged uses this
            // value for the folder bar.
            this.foldersConverted++;

            // Clean up existing results from the previous conversion
            try
            {
                // Only files directly inside LabelPreviews are deleted, and compatibility reports
                // are left in place. A missing preview folder is not an error and is caught below.
                string[] files = Directory.GetFiles(previewDirectory);
                foreach (string file in files)
                {
                    File.Delete(file);
                }
            }
            catch (DirectoryNotFoundException)
            {
            }

            // Perform convertion
            ILabel newLabel;
            // Only this folder is searched, not its subfolders; the subfolders are visited through
            // SubFolders at the end. A three-character extension pattern such as this also matches
            // longer extensions that begin with .lbl.
            string[] files2017 = Directory.GetFiles(folder.Folder, "*.lbl");
            this.labelsCount += files2017.Length;
            // One settings object is reused for every label in the folder; only Destination
            // changes per label.
            ILabelPreviewSettings labelPreviewSettings = new LabelPreviewSettings();
            this.SetSettings(labelPreviewSettings);
            
            string variables = string.Empty;
            // Optional text file in the source folder. Its whole content is handed to
            // SetVariableValues for every label, and when it is absent the value stays empty and
            // variables are not set.
            string jsonFile = folder.Folder + "\\variabledata.txt";
            if (File.Exists(jsonFile))
            {
                variables = File.ReadAllText(jsonFile);
            }
            
            // Share of the folder's label bar per successful label. For 3 labels the share is
            // 33.33, and the bar reads 33, 67 and 100 after each success. With 0 labels this is
            // infinity, but the loop below never runs, so it is never used. Failed labels add
            // nothing, so the bar stays below 100 when any label fails.
            double increasing = 100d / files2017.Length;
            double currentPercentage = 0;
            // The preview folder is created lazily on the first label that opens, so a folder
            // whose labels all fail to open gets no LabelPreviews folder.
            bool previewDirectoryCreated = false;

            foreach (string labelName in files2017)
            {
                // Open label
                newLabel = this.OpenLabel(labelName, compatibilityDirectory);
                // Null means OpenLabel caught an SDKException and has already written the report.
                if (newLabel == null)
                {
                    folder.NotConvertedLabels.Add(labelName);
                    continue;
                }
                if (!previewDirectoryCreated)
                {
                    Directory.CreateDirectory(previewDirectory);
                    previewDirectoryCreated = true;
                }

                // Set label to print preview settings
                labelPreviewSettings.Destination = previewDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".png";

                // Convert the label
                if (!this.Generate2017Label(variables, newLabel, labelName, labelPreviewSettings, folder.DestinationFolder, compatibilityDirectory))
                {
                    folder.NotConvertedLabels.Add(labelName);
                    continue;
                }

                folder.ConvertedLabels.Add(labelName);
                this.convertedLabelsCount++;
                // A v6 preview is made only after a successful conversion, into the same preview
                // folder.
                this.GenerateV6Label(labelName, previewDirectory);
                // Update UI to reflect the data
                currentPercentage += increasing;
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // number, so 66.67 shows as 67. The percentage restarts for each folder because
                // currentPercentage is local.
                this.backgroundWorker1.ReportProgress(System.Convert.ToInt32(currentPercentage), "Folder coversion in progress: " + Convert.ToInt32(currentPercentage) + "%");
            }

            // If there are any subfolders in the structure, convert them as well
            foreach (ConversionFolder subFolder in folder.SubFolders)
            {
                this.ConvertFolder(subFolder);
            }
        }

        /// <summary>
        /// Rescans the folder and checks whether files exists
        /// </summary>
        /// <param name="folder">The folder to be converted.</param>
        private void RescanFolder(ConversionFolder folder)
        {
            // Get the path to the location where label previews are stored
            string previewDirectory = folder.ReportsFolder + "\\LabelPreviews";

            // Update UI to reflect the data
            this.currentFolderInConversion = folder.Folder;
            // Counted even when the folder no longer exists, which keeps folderCount and
            // foldersConverted in step.
            this.foldersConverted++;

            if (!Directory.Exists(folder.Folder))
            {
                // Returning here also skips that folder's subfolders in the tree.
                return;
            }

            // Perform check which files has been succesfully converted
            string[] sourceFiles = Directory.GetFiles(folder.Folder, "*.lbl");
            this.labelsCount += sourceFiles.Length;

            foreach (string labelName in sourceFiles)
            {
                // A label counts as converted only when both its .nlbl file and its preview PNG
                // exist; the names follow the same rules used in ConvertFolder and
                // Generate2017Label.
                string previewFileName = previewDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".png";
                string convertedLabelName = folder.DestinationFolder + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".nlbl";

                if (File.Exists(convertedLabelName) && File.Exists(previewFileName))
                {
                    folder.ConvertedLabels.Add(labelName);
                    this.convertedLabelsCount++;
                }
                else
                {
                    folder.NotConvertedLabels.Add(labelName);
                }
            }

            // If there are any subfolders in the structure, convert them as well
            foreach (ConversionFolder subFolder in folder.SubFolders)
            {
                this.RescanFolder(subFolder);
            }
        }

        /// <summary>
        /// Adds the subfolders to be converted to the conversion folder structure.
        /// </summary>
        /// <param name="baseFolder">The base folder.</param>
        /// <param name="baseConversionFolder">The base conversion folder.</param>
        /// <param name="baseReportsFolder">The base reports folder.</param>
        /// <param name="folder">The folder to which the subfolders will be added.</param>
        /// <returns>Number of folders added to the conversion structure.</returns>
        private int AddSubfolders(string baseFolder, string baseConversionFolder, string baseReportsFolder, ConversionFolder folder)
        {
            // Get the list of subfolders in the folder
            string[] subFolders = Directory.GetDirectories(folder.Folder);

            // Number of subfolders that also need to be processed
            int subFoldersCount = subFolders.Length;

            // Process each subfolder
            foreach (string subFolder in subFolders)
            {
                // Check that the subfolder is not the folder where converted files or reports are stored
                if ((baseFolder != baseConversionFolder) && (subFolder.StartsWith(baseConversionFolder)))
                {
                    continue;
                }

                if ((baseFolder != baseReportsFolder) && (subFolder.StartsWith(baseReportsFolder)))
                {
                    continue;
                }

                // Setup new subfolder
                ConversionFolder newFolder = new ConversionFolder(subFolder);

                // Relative part including its leading backslash. For folder C:\L and subfolder
                // C:\L\A it is "\A", so the destination becomes the parent destination plus "\A",
                // and the same mapping is used for reports.
                string subFolderName = subFolder.Substring(folder.Folder.Length);
                newFolder.DestinationFolder = folder.DestinationFolder + subFolderName;
                newFolder.ReportsFolder = folder.ReportsFolder + subFolderName;

                // Add it to the parent folder
                folder.SubFolders.Add(newFolder);
                // Adds the descendants' count, so the root call returns the size of the whole
                // listed tree below it.
                subFoldersCount += this.AddSubfolders(baseFolder, baseConversionFolder, baseReportsFolder, newFolder);
            }

            // Return number of folders added
            return subFoldersCount;
        }

        /// <summary>
        /// Handles the ProgressChanged event of the backgroundWorker1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ProgressChangedEventArgs"/> instance containing the event data.</param>
        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A ProgressBar throws when Value falls outside its range. The percentages come from
            // ConvertFolder and start at 1 from DoWork.
            this.LabelProgressBar.Value = e.ProgressPercentage;
            // Integer division with folderCount + 1 as the divisor. With 4 folders, after 2 have
            // started it shows 200 / 5 = 40, and after the last one 80.
            this.FolderProgressBar.Value = this.foldersConverted * 100 / (this.folderCount + 1);
            // The as cast gives null for a non-string state, which leaves the label empty.
            this.StatusLabel.Text = e.UserState as string;
            this.CurrentFolderLabel.Text = this.currentFolderInConversion;
        }

		/// <summary>
		/// Handles the Click event of the button1 control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void Button1_Click_1(object sender, EventArgs e)
        {
            // Opens README.txt from the executable's folder through Process.Start.
            System.Diagnostics.Process.Start(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\README.txt");
        }

		/// <summary>
		/// Handles the RunWorkerCompleted event of the backgroundWorker1 control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
		private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread; the input layout is restored whether the run succeeded or
            // failed.
            UpdatePanelVisibility(false);
            // A failure inside DoWork is shown instead of the results of the unfinished run.
            if (e.Error != null)
            {
                MessageBox.Show("The conversion failed." + Environment.NewLine + Environment.NewLine + e.Error.Message);
                return;
            }
            // False reuses the tree and counters the worker just filled in, instead of reading the
            // disk again.
            this.ShowConversionResults(false);
        }

        /// <summary>
        /// Opens results form.
        /// </summary>
        /// <param name="rescan">Indicates whether to rescan folder structure or not.</param>
        private void ShowConversionResults(bool rescan)
        {
            // Rescan rebuilds the tree from the current text boxes and checks the disk for results
            // without converting anything. If the source folder is missing, the counters stay 0
            // and the no-labels message below appears.
            if (rescan)
            {
                // Build empty conversion structure
                this.foldersConverted = 0;
                this.labelsCount = 0;
                this.convertedLabelsCount = 0;

                if (!string.IsNullOrEmpty(this.sourceFolderTextBox.Text) && Directory.Exists(this.sourceFolderTextBox.Text))
                {
                    this.conversionFolder = new ConversionFolder(this.sourceFolderTextBox.Text);
                    this.conversionFolder.DestinationFolder = this.DestinationFolderTextBox.Text;
                    this.conversionFolder.ReportsFolder = this.ReportsFolderTextBox.Text;

                    // If subfolders need to be processed, add them to the structure
                    this.folderCount = 1;
                    if (this.ProcessSubfoldersCheckBox.Checked)
                    {
                        this.folderCount += this.AddSubfolders(this.sourceFolderTextBox.Text, this.DestinationFolderTextBox.Text, this.ReportsFolderTextBox.Text, this.conversionFolder);
                    }

                    this.RescanFolder(this.conversionFolder);
                }
            }

            // The zero-label check comes before the zero-converted check, so an empty folder never
            // reports a conversion failure.
            if (this.labelsCount == 0)
            {
                MessageBox.Show("The folder you selected doesn't contain any labels. Select a different folder.");
                return;
            }

            if (this.convertedLabelsCount == 0)
            {
                MessageBox.Show("None of the labels converted succesfully. Check CompatibilityReport for more information.");
                return;
            }

            // mellaTorv6Installed keeps its field value from the last run, or its initial true
            // value when only a rescan has happened.
            CompareForm newForm = new CompareForm(this.conversionFolder, this.mellaTorv6Installed);

            System.Drawing.Point location = PriteNia.Properties.Settings.Default.FormPosition;
            // Any saved X other than -1 is taken as a stored placement, and the saved size is
            // applied with it; -1 falls back to centering.
            if (location.X != -1)
            {
                newForm.StartPosition = FormStartPosition.Manual;
                newForm.Left = PriteNia.Properties.Settings.Default.FormPosition.X;
                newForm.Top = PriteNia.Properties.Settings.Default.FormPosition.Y;
                newForm.Size = PriteNia.Properties.Settings.Default.FormSize;
            }
            else
            {
                newForm.StartPosition = FormStartPosition.CenterScreen;
            }

            // Modal, with this form as owner; it returns only after CompareForm closes.
            newForm.ShowDialog(this);
        }
#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.BrowseSourceLocationButton = new Button();
            this.ConvertButton = new Button();
            this.LabelProgressBar = new ProgressBar();
            this.backgroundWorker1 = new BackgroundWorker();
            this.sourceFolderTextBox = new TextBox();
            this.labelSourceFiles = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.panel1 = new Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.HelpButton = new Button();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox1 = new CheckBox();
            this.panel2 = new Panel();
            this.labelDestinationFIles = new System.Windows.Forms.Label();
            this.DestinationFolderTextBox = new TextBox();
            this.BrowseDestinationButton = new Button();
            this.ConversionFolderCheckBox = new CheckBox();
            this.ReportsFolderCheckBox = new CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ReportsFolderTextBox = new TextBox();
            this.BrowseReportsButton = new Button();
            this.LocationsPanel = new Panel();
            this.SettingsPanel = new Panel();
            this.ProcessSubfoldersCheckBox = new CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CloseButton = new Button();
            this.ProgressPanel = new Panel();
            this.CurrentFolderLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.FolderProgressBar = new ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.ShowConversionResultsButton = new Button();
            this.panel1.SuspendLayout();
            this.LocationsPanel.SuspendLayout();
            this.SettingsPanel.SuspendLayout();
            this.ProgressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BrowseSourceLocationButton
            // 
            this.BrowseSourceLocationButton.Location = new System.Drawing.Point(390, 49);
            this.BrowseSourceLocationButton.Name = "BrowseSourceLocationButton";
            this.BrowseSourceLocationButton.Size = new System.Drawing.Size(26, 22);
            this.BrowseSourceLocationButton.TabIndex = 3;
            this.BrowseSourceLocationButton.Text = "...";
            this.BrowseSourceLocationButton.UseVisualStyleBackColor = true;
            this.BrowseSourceLocationButton.Click += new System.EventHandler(this.BrowseSourceLocationButton_Click);
            // 
            // ConvertButton
            // 
            this.ConvertButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.ConvertButton.Location = new System.Drawing.Point(434, 59);
            this.ConvertButton.Name = "ConvertButton";
            this.ConvertButton.Size = new System.Drawing.Size(141, 23);
            this.ConvertButton.TabIndex = 5;
            this.ConvertButton.Text = "Start Conversion";
            this.ConvertButton.UseVisualStyleBackColor = true;
            this.ConvertButton.Click += new System.EventHandler(this.ConvertButton_Click);
            // 
            // LabelProgressBar
            // 
            this.LabelProgressBar.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.LabelProgressBar.Location = new System.Drawing.Point(15, 102);
            this.LabelProgressBar.Name = "LabelProgressBar";
            this.LabelProgressBar.Size = new System.Drawing.Size(537, 11);
            this.LabelProgressBar.TabIndex = 50;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.BackgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // 
            // sourceFolderTextBox
            // 
            this.sourceFolderTextBox.Location = new System.Drawing.Point(12, 50);
            this.sourceFolderTextBox.Name = "sourceFolderTextBox";
            this.sourceFolderTextBox.Size = new System.Drawing.Size(374, 20);
            this.sourceFolderTextBox.TabIndex = 2;
            this.sourceFolderTextBox.Leave += new EventHandler(this.sourceFolderTextBox_Leave);
            // 
            // labelSourceFiles
            // 
            this.labelSourceFiles.AutoSize = true;
            this.labelSourceFiles.Location = new System.Drawing.Point(10, 34);
            this.labelSourceFiles.Name = "labelSourceFiles";
            this.labelSourceFiles.Size = new System.Drawing.Size(117, 13);
            this.labelSourceFiles.TabIndex = 1;
            this.labelSourceFiles.Text = "Original label files (*.lbl):";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(21, 129);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(0, 13);
            this.StatusLabel.TabIndex = 53;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.panel1.BackgroundImage = global::PriteNia.Properties.Resources.NL_product_banner_12cm;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(199, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(386, 54);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(23, 168, 93);
            this.label2.Location = new System.Drawing.Point(14, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Version 3.0.2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(23, 168, 93);
            this.label3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 45, 89);
            this.label3.Location = new System.Drawing.Point(12, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(195, 29);
            this.label3.TabIndex = 0;
            this.label3.Text = "Label Converter";
            // 
            // HelpButton
            // 
            this.HelpButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.HelpButton.Location = new System.Drawing.Point(437, 317);
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.Size = new System.Drawing.Size(141, 23);
            this.HelpButton.TabIndex = 7;
            this.HelpButton.Text = "Help";
            this.HelpButton.UseVisualStyleBackColor = true;
            this.HelpButton.Click += new EventHandler(this.Button1_Click_1);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(10, 9);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Source and destination files locations";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(16, 41);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(145, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "&Ignore compatibility errors";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(23, 168, 93);
            this.panel2.ForeColor = System.Drawing.Color.FromArgb(23, 168, 93);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(585, 54);
            this.panel2.TabIndex = 2;
            // 
            // labelDestinationFIles
            // 
            this.labelDestinationFIles.AutoSize = true;
            this.labelDestinationFIles.Location = new System.Drawing.Point(10, 80);
            this.labelDestinationFIles.Name = "labelDestinationFIles";
            this.labelDestinationFIles.Size = new System.Drawing.Size(80, 13);
            this.labelDestinationFIles.TabIndex = 4;
            this.labelDestinationFIles.Text = "Converted files:";
            // 
            // DestinationFolderTextBox
            // 
            this.DestinationFolderTextBox.Enabled = false;
            this.DestinationFolderTextBox.Location = new System.Drawing.Point(12, 96);
            this.DestinationFolderTextBox.Name = "DestinationFolderTextBox";
            this.DestinationFolderTextBox.Size = new System.Drawing.Size(374, 20);
            this.DestinationFolderTextBox.TabIndex = 5;
            this.DestinationFolderTextBox.Leave += new EventHandler(this.DestinationFolderTextBox_Leave);
            // 
            // BrowseDestinationButton
            // 
            this.BrowseDestinationButton.Enabled = false;
            this.BrowseDestinationButton.Location = new System.Drawing.Point(390, 95);
            this.BrowseDestinationButton.Name = "BrowseDestinationButton";
            this.BrowseDestinationButton.Size = new System.Drawing.Size(26, 22);
            this.BrowseDestinationButton.TabIndex = 6;
            this.BrowseDestinationButton.Text = "...";
            this.BrowseDestinationButton.UseVisualStyleBackColor = true;
            this.BrowseDestinationButton.Click += new EventHandler(this.BrowseDestinationButton_Click);
            // 
            // ConversionFolderCheckBox
            // 
            this.ConversionFolderCheckBox.AutoSize = true;
            this.ConversionFolderCheckBox.Checked = true;
            this.ConversionFolderCheckBox.CheckState = CheckState.Checked;
            this.ConversionFolderCheckBox.Location = new System.Drawing.Point(27, 116);
            this.ConversionFolderCheckBox.Margin = new Padding(2);
            this.ConversionFolderCheckBox.Name = "ConversionFolderCheckBox";
            this.ConversionFolderCheckBox.Size = new System.Drawing.Size(227, 17);
            this.ConversionFolderCheckBox.TabIndex = 7;
            this.ConversionFolderCheckBox.Text = "Manually define location for converted files";
            this.ConversionFolderCheckBox.UseVisualStyleBackColor = true;
            this.ConversionFolderCheckBox.CheckedChanged += new EventHandler(this.ConversionFolderCheckBox_CheckedChanged);
            // 
            // ReportsFolderCheckBox
            // 
            this.ReportsFolderCheckBox.AutoSize = true;
            this.ReportsFolderCheckBox.Checked = true;
            this.ReportsFolderCheckBox.CheckState = CheckState.Checked;
            this.ReportsFolderCheckBox.Location = new System.Drawing.Point(27, 179);
            this.ReportsFolderCheckBox.Margin = new Padding(2);
            this.ReportsFolderCheckBox.Name = "ReportsFolderCheckBox";
            this.ReportsFolderCheckBox.Size = new System.Drawing.Size(272, 17);
            this.ReportsFolderCheckBox.TabIndex = 11;
            this.ReportsFolderCheckBox.Text = "Manually define location for report files and previews";
            this.ReportsFolderCheckBox.UseVisualStyleBackColor = true;
            this.ReportsFolderCheckBox.CheckedChanged += new EventHandler(this.ReportsFolderCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Reports and label previews:";
            // 
            // ReportsFolderTextBox
            // 
            this.ReportsFolderTextBox.Enabled = false;
            this.ReportsFolderTextBox.Location = new System.Drawing.Point(12, 159);
            this.ReportsFolderTextBox.Name = "ReportsFolderTextBox";
            this.ReportsFolderTextBox.Size = new System.Drawing.Size(374, 20);
            this.ReportsFolderTextBox.TabIndex = 9;
            this.ReportsFolderTextBox.Leave += new EventHandler(this.ReportsFolderTextBox_Leave);
            // 
            // BrowseReportsButton
            // 
            this.BrowseReportsButton.Enabled = false;
            this.BrowseReportsButton.Location = new System.Drawing.Point(390, 158);
            this.BrowseReportsButton.Name = "BrowseReportsButton";
            this.BrowseReportsButton.Size = new System.Drawing.Size(27, 22);
            this.BrowseReportsButton.TabIndex = 10;
            this.BrowseReportsButton.Text = "...";
            this.BrowseReportsButton.UseVisualStyleBackColor = true;
            this.BrowseReportsButton.Click += new EventHandler(this.BrowseReportsButton_Click);
            // 
            // LocationsPanel
            // 
            this.LocationsPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.LocationsPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LocationsPanel.Controls.Add(this.label5);
            this.LocationsPanel.Controls.Add(this.ReportsFolderTextBox);
            this.LocationsPanel.Controls.Add(this.ReportsFolderCheckBox);
            this.LocationsPanel.Controls.Add(this.BrowseSourceLocationButton);
            this.LocationsPanel.Controls.Add(this.label1);
            this.LocationsPanel.Controls.Add(this.sourceFolderTextBox);
            this.LocationsPanel.Controls.Add(this.labelSourceFiles);
            this.LocationsPanel.Controls.Add(this.BrowseReportsButton);
            this.LocationsPanel.Controls.Add(this.BrowseDestinationButton);
            this.LocationsPanel.Controls.Add(this.ConversionFolderCheckBox);
            this.LocationsPanel.Controls.Add(this.DestinationFolderTextBox);
            this.LocationsPanel.Controls.Add(this.labelDestinationFIles);
            this.LocationsPanel.Location = new System.Drawing.Point(6, 59);
            this.LocationsPanel.Margin = new Padding(2);
            this.LocationsPanel.Name = "LocationsPanel";
            this.LocationsPanel.Size = new System.Drawing.Size(423, 206);
            this.LocationsPanel.TabIndex = 3;
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.SettingsPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SettingsPanel.Controls.Add(this.ProcessSubfoldersCheckBox);
            this.SettingsPanel.Controls.Add(this.label6);
            this.SettingsPanel.Controls.Add(this.checkBox1);
            this.SettingsPanel.Location = new System.Drawing.Point(6, 272);
            this.SettingsPanel.Margin = new Padding(2);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(423, 98);
            this.SettingsPanel.TabIndex = 4;
            // 
            // ProcessSubfoldersCheckBox
            // 
            this.ProcessSubfoldersCheckBox.AutoSize = true;
            this.ProcessSubfoldersCheckBox.Checked = true;
            this.ProcessSubfoldersCheckBox.CheckState = CheckState.Checked;
            this.ProcessSubfoldersCheckBox.Location = new System.Drawing.Point(16, 61);
            this.ProcessSubfoldersCheckBox.Margin = new Padding(2);
            this.ProcessSubfoldersCheckBox.Name = "ProcessSubfoldersCheckBox";
            this.ProcessSubfoldersCheckBox.Size = new System.Drawing.Size(172, 17);
            this.ProcessSubfoldersCheckBox.TabIndex = 2;
            this.ProcessSubfoldersCheckBox.Text = "Process label files in subfolders";
            this.ProcessSubfoldersCheckBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(14, 13);
            this.label6.Margin = new Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Conversion options";
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(437, 346);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(141, 23);
            this.CloseButton.TabIndex = 8;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            // 
            // ProgressPanel
            // 
            this.ProgressPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ProgressPanel.BorderStyle = BorderStyle.FixedSingle;
            this.ProgressPanel.Controls.Add(this.CurrentFolderLabel);
            this.ProgressPanel.Controls.Add(this.label7);
            this.ProgressPanel.Controls.Add(this.FolderProgressBar);
            this.ProgressPanel.Controls.Add(this.label4);
            this.ProgressPanel.Controls.Add(this.LabelProgressBar);
            this.ProgressPanel.Controls.Add(this.StatusLabel);
            this.ProgressPanel.Location = new System.Drawing.Point(6, 109);
            this.ProgressPanel.Name = "ProgressPanel";
            this.ProgressPanel.Size = new System.Drawing.Size(572, 176);
            this.ProgressPanel.TabIndex = 9;
            this.ProgressPanel.Visible = false;
            // 
            // CurrentFolderLabel
            // 
            this.CurrentFolderLabel.AutoSize = true;
            this.CurrentFolderLabel.Location = new System.Drawing.Point(138, 28);
            this.CurrentFolderLabel.Name = "CurrentFolderLabel";
            this.CurrentFolderLabel.Size = new System.Drawing.Size(0, 13);
            this.CurrentFolderLabel.TabIndex = 54;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 53;
            this.label7.Text = "Converting folder:";
            // 
            // FolderProgressBar
            // 
            this.FolderProgressBar.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.FolderProgressBar.Location = new System.Drawing.Point(14, 51);
            this.FolderProgressBar.Name = "FolderProgressBar";
            this.FolderProgressBar.Size = new System.Drawing.Size(537, 11);
            this.FolderProgressBar.TabIndex = 52;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = "Converting labels in folder";
            // 
            // ShowConversionResultsButton
            // 
            this.ShowConversionResultsButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.ShowConversionResultsButton.Location = new System.Drawing.Point(434, 85);
            this.ShowConversionResultsButton.Name = "ShowConversionResultsButton";
            this.ShowConversionResultsButton.Size = new System.Drawing.Size(141, 23);
            this.ShowConversionResultsButton.TabIndex = 6;
            this.ShowConversionResultsButton.Text = "Show Conversion Results";
            this.ShowConversionResultsButton.UseVisualStyleBackColor = true;
            this.ShowConversionResultsButton.Click += new EventHandler(this.ShowConversionResultsButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 376);
            this.Controls.Add(this.ShowConversionResultsButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.SettingsPanel);
            this.Controls.Add(this.LocationsPanel);
            this.Controls.Add(this.HelpButton);
            this.Controls.Add(this.ConvertButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ProgressPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "MellaTor 2017 Label Converter";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.LocationsPanel.ResumeLayout(false);
            this.LocationsPanel.PerformLayout();
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            this.ProgressPanel.ResumeLayout(false);
            this.ProgressPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
#endregion

        /// <summary>
        /// If the .tmp name exists because checkBox1 was unchecked, it is renamed back to .dat, so
        /// the next start finds the file matching checkBox1's designer default of checked. The
        /// paths are relative to the current directory, not to the executable folder used for the
        /// SDK.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restore the report generation status
            if (File.Exists(Directory.GetCurrentDirectory() + @"/lib/IgnoreCompatibilityErrors.tmp"))
            {
                File.Move(Directory.GetCurrentDirectory() + @"/lib/IgnoreCompatibilityErrors.tmp", Directory.GetCurrentDirectory() + @"/lib/IgnoreCompatibilityErrors.dat");
            }
        }

        /// <summary>
        /// Setting the checkboxes here can raise CheckedChanged, which runs UpdateFolders before
        /// the explicit call below; the text must already be restored for that to derive the right
        /// folders.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.sourceFolderTextBox.Text = PriteNia.Properties.Settings.Default.FolderPath;
            this.DestinationFolderTextBox.Text = PriteNia.Properties.Settings.Default.DestinationFolderPath;
            this.ReportsFolderTextBox.Text = PriteNia.Properties.Settings.Default.ReportsFolderPAth;
            // An empty saved path means automatic mode, and SaveSettings stores null for automatic
            // mode.
            this.ConversionFolderCheckBox.Checked = !string.IsNullOrEmpty(PriteNia.Properties.Settings.Default.DestinationFolderPath);
            this.ReportsFolderCheckBox.Checked = !string.IsNullOrEmpty(PriteNia.Properties.Settings.Default.ReportsFolderPAth);

            this.UpdateFolders();
            this.UpdatePanelVisibility(false);
        }

        /// <summary>
        /// Update conversion output folder path
        /// </summary>
        /// <remarks>DestinationFolderTextBox can get bases on the source folder or can be custom set. 
        /// Automatic conversion results are stored in ConvertedLabels folder</remarks>
        private void UpdateFolders()
        {
            // Text boxes and browse buttons are editable only in manual mode.
            if (!this.ConversionFolderCheckBox.Checked)
            {
                this.DestinationFolderTextBox.Enabled = false;
                this.BrowseDestinationButton.Enabled = false;
            }
            else
            {
                this.DestinationFolderTextBox.Enabled = true;
                this.BrowseDestinationButton.Enabled = true;
            }

            if (!this.ReportsFolderCheckBox.Checked)
            {
                this.ReportsFolderTextBox.Enabled = false;
                this.BrowseReportsButton.Enabled = false;
            }
            else
            {
                this.ReportsFolderTextBox.Enabled = true;
                this.BrowseReportsButton.Enabled = true;
            }

            // Without a source path, both derived fields are cleared and no path rewriting
            // happens.
            if (string.IsNullOrEmpty(this.sourceFolderTextBox.Text))
            {
                this.DestinationFolderTextBox.Text = string.Empty;
                this.ReportsFolderTextBox.Text = string.Empty;
                return;
            }
            
            // The result of Utilities.DavGetUNCFromHTTPPath replaces the typed text, so the box
            // shows the rewritten form after each update.
            this.sourceFolderTextBox.Text = Utilities.DavGetUNCFromHTTPPath(this.sourceFolderTextBox.Text);

            if (!this.ConversionFolderCheckBox.Checked)
            {
                // Automatic destination is the source folder plus ConvertedLabels; for example,
                // C:\L gives C:\L\ConvertedLabels.
                this.DestinationFolderTextBox.Text = this.sourceFolderTextBox.Text + "\\ConvertedLabels";
            }
            else
            {
                this.DestinationFolderTextBox.Text = Utilities.DavGetUNCFromHTTPPath(this.DestinationFolderTextBox.Text);
            }

            if (!this.ReportsFolderCheckBox.Checked)
            {
                // In automatic mode reports follow the destination, so previews end up in the
                // destination folder's LabelPreviews subfolder.
                this.ReportsFolderTextBox.Text = this.DestinationFolderTextBox.Text;
            }
            else
            {
                this.ReportsFolderTextBox.Text = Utilities.DavGetUNCFromHTTPPath(this.ReportsFolderTextBox.Text);
            }
        }

        /// <summary>
        /// Opens label and generates compatibility report
        /// </summary>
        /// <param name="labelName">Label file name</param>
        /// <param name="compatibilityDirectory">Compatibility directory</param>
        /// <returns>Label instance if succeeded, otherwise null</returns>
        private ILabel OpenLabel(string labelName, string compatibilityDirectory)
        {
            // Only SDKException is handled. Any other exception leaves this method, ends the whole
            // run and reaches RunWorkerCompleted as e.Error.
            ILabel newLabel = null;
            try
            {
                // Try to open the label
                newLabel = PrintEngineFactory.PrintEngine.OpenLabel(labelName);
            }
            catch (SDKException e)
            {
                // Generate a log in case the label could not be opened
                Directory.CreateDirectory(compatibilityDirectory);
                // One report per label base name; File.CreateText overwrites a report left from an
                // earlier run.
                StreamWriter writer = System.IO.File.CreateText(compatibilityDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".txt");
                writer.WriteLine("Label can not be automatically converted. Please open and save the label manually with the latest version of the MellaTor 2017 Designer.");
                writer.WriteLine("*Note: Labels created with MellaTor designer older than 5.4.4 can not be automatically converted.");
                writer.WriteLine(e.Message);
                writer.Flush();
                writer.Close();
                // Still null here, which tells ConvertFolder to record the label as not converted.
                return newLabel;
            }

            return newLabel;
        }

        /// <summary>
        /// Generates and saves new label
        /// </summary>
        /// <param name="variables">Variables with values</param>
        /// <param name="label">Label instance .lbl</param>
        /// <param name="labelName">Label file name</param>
        /// <param name="labelPreviewSettings">Settings for preview PNG file</param>
        /// <param name="destinationDirectory">Destination directory</param>
        /// <param name="compatibilityDirectory">Compatibility directory</param>
        /// <returns>True if succeed, otherwise false</returns>
        private bool Generate2017Label(string variables, ILabel label, string labelName, ILabelPreviewSettings labelPreviewSettings, string destinationDirectory, string compatibilityDirectory)
        {
            // Load label
            try
            {
	            // Compared against string.Empty, so both a missing file and an empty file skip
	            // setting variables.
	            if (variables != string.Empty) {
		            label.SetVariableValues(variables, true);
	            }

                // Create destination folder if doesn't exist
                if (!Directory.Exists(destinationDirectory))
                {
                    Directory.CreateDirectory(destinationDirectory);
                }

                // The store lookup runs only for the first DavWWWRoot destination seen by this
                // form instance, and later runs reuse its outcome even if they target another
                // host.
                if (destinationDirectory.Contains("DavWWWRoot") && !revisioningInitialized) {
	                // Expects a destination of the form "\\host[@...]\DavWWWRoot\...". The host is
	                // the text between the two leading backslashes and the first '@' or backslash,
	                // so "\\srv@SSL\DavWWWRoot\Out" and "\\srv\DavWWWRoot\Out" give "srv".
	                var plainHostname = destinationDirectory.Substring(2).Split('@', '\\')[0];
	                try {
		                var computedControlCenterUrl = (destinationDirectory.Contains("@SSL") ? "https://" : "http://") + plainHostname + "/EPM/";
		                if (!PrintEngineFactory.PrintEngine.ControlCenterProperties.ControlCenterUrl.Equals(computedControlCenterUrl, StringComparison.InvariantCultureIgnoreCase)) {
			                PrintEngineFactory.PrintEngine.ControlCenterProperties.ControlCenterUrl = computedControlCenterUrl;
		                }

		                documentStorage = PrintEngineFactory.PrintEngine.GetDocumentStorage();
		                supportsRevisioning = documentStorage.SupportsRevisioning();
		                revisioningInitialized = true;
	                }
	                catch (TypeLoadException) {
		                supportsRevisioning = false;
		                revisioningInitialized = true;
	                }
	                catch (SDKException) {
		                supportsRevisioning = false;
		                revisioningInitialized = true;
	                }
                }
                // Generate preview
                label.GetLabelPreview(labelPreviewSettings);

                // Save as .nlbl
                string destination = destinationDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".nlbl";
                // Removes everything up to and including "\DavWWWRoot" (11 characters) and turns
                // backslashes into forward slashes to form the store path.
                // "\\srv@SSL\DavWWWRoot\Out\a.nlbl" becomes "/Out/a.nlbl". The value is used only
                // for a DavWWWRoot destination when supportsRevisioning is true.
                var nlblPath = destination.Remove(0, destination.IndexOf(@"\DavWWWRoot", StringComparison.Ordinal) + 11).Replace('\\', '/');
				if (supportsRevisioning && destinationDirectory.Contains("DavWWWRoot")) {
					// Only a document the store already holds is checked out; a new one is simply
					// saved and then checked in.
					var checkedInDocument = documentStorage.GetDocument(nlblPath);
					if (checkedInDocument != null) {
						documentStorage.CheckOutDocument(nlblPath);
					}
				}

				label.SaveAs(destination, true);
				if (supportsRevisioning && destinationDirectory.Contains("DavWWWRoot")) {
					// The check-in message records the source label location as returned by
					// Utilities.DavGetHTTPFromUNCPath.
					var sourceLabelLocation = Utilities.DavGetHTTPFromUNCPath(labelName);
					var lblextension = Path.GetExtension(labelName);
					documentStorage.CheckInDocument(nlblPath, $"MellaTor 2017 Label Converter converted your label file from {lblextension} to .nlbl. Label layout and content remained unchanged.\r\nLabel source location: {sourceLabelLocation}");
				}

                // The label is disposed on success here and on SDKException in the catch, so
                // ConvertFolder never disposes it.
                label.Dispose();
            }
            catch (SDKException e)
            {
                // Generate a log in case the label could not be opened
                Directory.CreateDirectory(compatibilityDirectory);
                // Same report path as OpenLabel. This report also includes DetailedMessage and
                // overwrites any older report for the label.
                StreamWriter writer = System.IO.File.CreateText(compatibilityDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".txt");
                writer.WriteLine("Label can not be automatically converted. Please open and save the label manually with the latest version of the MellaTor 2017 Designer.");
                writer.WriteLine(e.Message + "\n" + e.DetailedMessage);

                writer.Flush();
                writer.Close();
                label.Dispose();

                // False makes ConvertFolder list the label as not converted and skip its v6
                // preview and progress step.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Generates label in v6 format
        /// </summary>
        /// <param name="labelName">Name of the label</param>
        /// <param name="previewDirectory">Preview directory</param>
        private void GenerateV6Label(string labelName, string previewDirectory)
        {
            // Skipped when NiceApp could not be created in DoWork; the v6 preview is written
            // beside the converted preview with a "v6" suffix on the base name.
            if (this.mellaTorv6Installed)
            {
                NiceEngine6WR.MellaTor v6label = this.v6application.LabelOpenEx(labelName);
                // A null open result is skipped silently and leaves no report.
                if (v6label != null)
                {
                    v6label.GetLabelPreviewEx(previewDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + "v6.png", 801, 601, 1, 0, false);
                    v6label.Free();
                }
            }
        }

        /// <summary>
        /// Sets common settings
        /// </summary>
        /// <param name="labelPreviewSettings">The settings to be updated.</param>
        private void SetSettings(ILabelPreviewSettings labelPreviewSettings)
        {
            // Applied once per folder before any label: the preview goes to a file as an 800 by
            // 600 PNG.
            labelPreviewSettings.PreviewToFile = true;
            labelPreviewSettings.ImageFormat = "PNG";
            labelPreviewSettings.Width = 800;
            labelPreviewSettings.Height = 600;
            labelPreviewSettings.FormatPreviewSide = FormatPreviewSide.FormatPreviewSideRightOrBottom;
        }

        /// <summary>
        /// Close raises FormClosing, which restores the .dat file, and then OnClosed shuts the
        /// print engine down.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            this.Close();
        }

        /// <summary>
        /// Settings are saved first; the rescan reads the current text boxes, not the paths of the
        /// last run.
        /// </summary>
        private void ShowConversionResultsButton_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            this.ShowConversionResults(true);
        }

        /// <summary>
        /// The dialog opens at the current folder only when it exists. UpdateFolders runs even
        /// after Cancel, which re-derives the automatic fields.
        /// </summary>
        private void BrowseSourceLocationButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.sourceFolderTextBox.Text) && Directory.Exists(this.sourceFolderTextBox.Text))
            {
                this.folderBrowserDialog1.SelectedPath = this.sourceFolderTextBox.Text;
            }

            if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.sourceFolderTextBox.Text = this.folderBrowserDialog1.SelectedPath;
            }

            this.UpdateFolders();
        }

        private void BrowseDestinationButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.DestinationFolderTextBox.Text) && Directory.Exists(this.DestinationFolderTextBox.Text))
            {
                this.folderBrowserDialog1.SelectedPath = this.DestinationFolderTextBox.Text;
            }

            if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.DestinationFolderTextBox.Text = this.folderBrowserDialog1.SelectedPath;
            }

            this.UpdateFolders();
        }

        private void BrowseReportsButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.ReportsFolderTextBox.Text) && Directory.Exists(this.ReportsFolderTextBox.Text))
            {
                this.folderBrowserDialog1.SelectedPath = this.ReportsFolderTextBox.Text;
            }

            if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.ReportsFolderTextBox.Text = this.folderBrowserDialog1.SelectedPath;
            }

            this.UpdateFolders();
        }

        /// <summary>
        /// Leaving a text box or toggling a mode checkbox reruns UpdateFolders, so derived paths
        /// always follow the latest source.
        /// </summary>
        private void sourceFolderTextBox_Leave(object sender, EventArgs e)
        {
            this.UpdateFolders();
        }

        private void ConversionFolderCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateFolders();
        }

        private void ReportsFolderCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateFolders();
        }

        private void DestinationFolderTextBox_Leave(object sender, EventArgs e)
        {
            this.UpdateFolders();
        }

        private void ReportsFolderTextBox_Leave(object sender, EventArgs e)
        {
            this.UpdateFolders();
        }

        /// <summary>
        /// Each toggle renames a file under lib in the current directory. File.Move throws when the
        /// source file is missing or the target already exists, so the files must be in the state
        /// opposite to the new check state.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Update the report generation status either only for real compatibility errors or for all of them
            if (checkBox1.Checked)
            {
                // Checked restores the .dat name.
                System.IO.File.Move(System.IO.Directory.GetCurrentDirectory() + @"/lib/IgnoreCompatibilityErrors.tmp", System.IO.Directory.GetCurrentDirectory() + @"/lib/IgnoreCompatibilityErrors.dat");
            }
            else
            {
                // Unchecked renames it to .tmp, the name Form1_FormClosing looks for.
                System.IO.File.Move(System.IO.Directory.GetCurrentDirectory() + @"/lib/IgnoreCompatibilityErrors.dat", System.IO.Directory.GetCurrentDirectory() + @"/lib/IgnoreCompatibilityErrors.tmp");
            }
        }
    }
}
