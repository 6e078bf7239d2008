/*
 * Main window and background worker of a batch label converter. A source folder, and optionally
 * its subfolders, is searched for .lbl, .btw, .lab and .lwl files. Each file is opened through the
 * print engine SDK and saved as .nlbl in a destination tree that mirrors the source, together with
 * a PNG preview and, when problems occur, a text compatibility report; when the matching source
 * application can be created, a second preview of the original file is rendered beside it.
 * InitializePrintEngine must run before anything else uses PrintEngineFactory;
 * BackgroundWorker1_DoWork then builds a ConversionFolder tree with AddSubfolders and walks it
 * with ConvertFolder, while the UI thread reads the shared counters in the progress and completion
 * handlers. ShowConversionResults either uses the last run's tree or rebuilds one from disk with
 * RescanFolder before opening CompareForm, and when the form is created with arguments no controls
 * exist and the folders come from those arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Xml.Linq;
using MellaTor.SDK;
using System.Globalization;
using BarTender;
using LabelManager2;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Collections;
using System.Configuration;
using PriteNia.Properties;

namespace PriteNia
{
    /// <summary>
    /// Main form.
    /// </summary>
    /// 
    public partial class Form1 : Form
    {
        #region Private fields

        /// <summary>
        /// Fixed install folders that InitializePrintEngine tries only when the command line
        /// carries useInstalledProductArgument, in the order mellaTor10Path, mellaTor2019Path and
        /// then this one; the first that exists replaces the bundled lib folder as the SDK path.
        /// </summary>
        private static string drabeBexPath = @"C:\Program Files\MellaTor\MellaTor 2017\bin.net";
        private static string mellaTor2019Path = @"C:\Program Files\MellaTor\MellaTor 2019\bin.net";
        private static string mellaTor10Path = @"C:\Program Files\MellaTor\MellaTor 10\bin.net";
        /// <summary>
        /// Compared case-insensitively against every command-line argument, so any spelling that
        /// differs only in case switches the SDK search to the install folders.
        /// </summary>
        private static string useInstalledProductArgument = "UseInstalledProduct";

        /// <summary>
        /// Automation objects for the three source applications. They are created at the start of
        /// each DoWork and released at its end, and GenerateOriginalPreview uses them to render the
        /// _original previews.
        /// </summary>
        private NiceEngine6WR.NiceApp v6application;
        private BarTender.Application bartenderApp;
        private LabelManager2.Application codeSoftApp;
        /// <summary>
        /// DoWork sets each flag by whether creating the matching application succeeded. The flags
        /// choose which preview branch GenerateOriginalPreview runs and are passed to CompareForm;
        /// their initial true carries no information until a run has set them.
        /// </summary>
        private bool mellaTorv6Installed = true;
        private bool bartenderInstalled = true;
        private bool codeSoftInstalled = true;

        /// <summary>
        /// Root of the folder tree built by the last run or rescan; ShowConversionResults hands it,
        /// with its converted and failed label lists, to CompareForm.
        /// </summary>
        private ConversionFolder conversionFolder;
        /// <summary>
        /// Shared between the worker and the UI thread: ConvertFolder and RescanFolder write these
        /// fields, and BackgroundWorker1_ProgressChanged and ShowConversionResults read them.
        /// folderCount holds the root plus every directory AddSubfolders listed, and the two label
        /// counters add up over all folders of a run.
        /// </summary>
        private string currentFolderInConversion;
        private int foldersConverted;
        private int folderCount;
        private int labelsCount;
        private int convertedLabelsCount;

        /// <summary>
        /// Obtained the first time a destination containing DavWWWRoot is seen, then reused for
        /// every later check-out and check-in.
        /// </summary>
        private IDocumentStorage documentStorage;

        private bool supportsRevisioning;
        private bool revisioningInitialized;
        /// <summary>
        /// CloseButton_Click sets isCanceled, and ConvertFolder checks it between files and
        /// folders. isConverting tells CloseButton_Click whether the button stops a run or closes
        /// the form, and DoWork clears both flags when it ends.
        /// </summary>
        private bool isCanceled;
        private bool isConverting;
        /// <summary>
        /// Becomes true once ConvertFolder reaches any label file, and from then on lets
        /// UpdatePanelVisibility show the results button.
        /// </summary>
        private bool convertedOnce = false;
        /// <summary>
        /// Command-line arguments. When any are present, the first is the source folder and the
        /// optional second is the destination.
        /// </summary>
        private string[] arguments;
        /// <summary>
        /// Message of the exception that stopped the last run, or empty; ShowConversionResults
        /// shows it before looking at any count.
        /// </summary>
        private string conversionError;

        #endregion

        #region Constructor

        /// <summary>
        /// With any arguments InitializeComponent is skipped, so every control field stays null.
        /// DoWork therefore null-checks backgroundWorker1 and processSubfoldersCheckBox, and reads
        /// the folders from the arguments instead of the text boxes.
        /// </summary>
        public Form1(string[] args)
        {
            this.arguments = args;

            if (args.Count() == 0)
            {
                this.InitializeComponent();
                this.labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Points the SDK at a folder holding its files, starts the engine and passes the
        /// application settings into it. It must run before any OpenLabel or SetSetting call
        /// elsewhere, and OnCreateControl calls it. Any failure shows the full exception text and
        /// exits the application.
        /// </summary>
        public void InitializePrintEngine()
        {
            try
            {
                // Try to initialize the SDK
                string sdkPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "lib");

                // The default is the lib folder beside the executable. Only when the argument is
                // present are the install folders tried, and the first that exists wins; for
                // example, with only mellaTor2019Path present, that folder is used.
                if (Environment.GetCommandLineArgs().Select(x => x.ToLowerInvariant()).Contains(Form1.useInstalledProductArgument.ToLowerInvariant()))
                {
                    if (Directory.Exists(mellaTor10Path))
                    {
                        sdkPath = mellaTor10Path;
                    }
                    else if (Directory.Exists(mellaTor2019Path))
                    {
                        sdkPath = mellaTor2019Path;
                    }
                    else if (Directory.Exists(drabeBexPath))
                    {
                        sdkPath = drabeBexPath;
                    }
                }

                // If the chosen folder is missing, the executable's own folder is the last resort.
                if (Directory.Exists(sdkPath) == false)
                {
                    sdkPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                }

                if (Directory.Exists(sdkPath) == true)
                {
                    // SDKFilesPath is set before Initialize so that the engine loads from that
                    // folder.
                    PrintEngineFactory.SDKFilesPath = sdkPath;
                    PrintEngineFactory.PrintEngine.Initialize();

                    // DefaultBarTenderBarcodeHumanReadable
                    PrintEngineFactory.PrintEngine.SetSetting("DefaultBarTenderBarcodeHumanReadable", PriteNia.Properties.Settings.Default.DefaultBarTenderBarcodeHumanReadable);
                    // Each value comes from the application settings and is passed under a fixed
                    // setting name; the names must match what the engine expects, character for
                    // character.
                    PrintEngineFactory.PrintEngine.SetSetting("DefaultBarTenderBarcodeBaseModuleSize", PriteNia.Properties.Settings.Default.DefaultBarTenderBarcodeBaseModuleSize);
                    PrintEngineFactory.PrintEngine.SetSetting("IncludeBackgroundImageInConvertedLabel", PriteNia.Properties.Settings.Default.IncludeBackgroundImageInConvertedLabel);
                    PrintEngineFactory.PrintEngine.SetSetting("DefaultLWReporterPath", PriteNia.Properties.Settings.Default.DefaultLWReporterPath);
                    PrintEngineFactory.PrintEngine.SetSetting("MeasurementUnit", PriteNia.Properties.Settings.Default.MeasurementUnit);

                    // PrinterMapping
                    var printerMappingNameValueCollection = (Hashtable)ConfigurationManager.GetSection("PrinterMapping");
                    // The PrinterMapping config section is read as a Hashtable and copied into a
                    // string-to-string dictionary. Keys and values are cast to string, so a
                    // non-string entry throws an InvalidCastException that lands in the catch
                    // below.
                    var printerMappingDictionary = printerMappingNameValueCollection.Cast<DictionaryEntry>().ToDictionary(d => (string)d.Key, d => (string)d.Value);

                    PrintEngineFactory.PrintEngine.SetSetting("PrinterMapping", printerMappingDictionary);
                    PrintEngineFactory.PrintEngine.SetSetting("DefaultPrinterMapping", PriteNia.Properties.Settings.Default.DefaultPrinterMapping);
                    PrintEngineFactory.PrintEngine.SetSetting("LPSEnableVariableLengthConstraints", PriteNia.Properties.Settings.Default.LPSEnableVariableLengthConstraints);
                    PrintEngineFactory.PrintEngine.SetSetting("LPSReplaceAllImagePathsFolder", PriteNia.Properties.Settings.Default.LPSReplaceAllImagePathsFolder);
                    PrintEngineFactory.PrintEngine.SetSetting("LPSReplaceAllImagePathsEnable", PriteNia.Properties.Settings.Default.LPSReplaceAllImagePathsEnable);
                }
                else
                {
                    // Reached only when the executable's own folder also fails the existence
                    // check.
                    throw new Exception("Failed to locate necessary library files. Please reinstall the application.");
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace. Exit is called only
                // after the message box has been closed.
                MessageBox.Show("Initialization of the application failed." + Environment.NewLine + Environment.NewLine + ex.ToString());
                System.Windows.Forms.Application.Exit();
            }
        }

        #endregion

        /// <summary>
        /// Runs on the worker thread for the whole conversion: it loads font mappings, starts the
        /// available source applications, builds the folder tree, converts it and releases the
        /// applications. Errors from building the tree or converting are stored in conversionError
        /// with exit code 3 instead of propagating, so RunWorkerCompleted sees a normal completion.
        /// </summary>
        public void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Percentage 1 only moves the bar off zero; the text reaches statusLabel through
            // BackgroundWorker1_ProgressChanged.
            backgroundWorker1?.ReportProgress(1, "Initializing conversion...");

            this.isConverting = true;

            // Reloaded on every run, so edits to an external LpsFontMappings.xml take effect at
            // the next conversion without a restart.
            LoadLpsFontMappings();

            try
            {
                // Each application is created in its own try block, so one application that cannot
                // be created does not stop the others; the flag records which ones can render
                // original previews.
                this.v6application = new NiceEngine6WR.NiceApp();
                this.mellaTorv6Installed = true;
            }
            catch (Exception ex)
            {
                this.mellaTorv6Installed = false;
            }

            try
            {
                this.bartenderApp = new BarTender.Application();
                this.bartenderInstalled = true;
            }
            catch (Exception ex)
            {
                this.bartenderInstalled = false;
            }

            try
            {
                this.codeSoftApp = new LabelManager2.Application();
                this.codeSoftInstalled = true;
            }
            catch (Exception ex)
            {
                this.codeSoftInstalled = false;
            }

            // Get the source and destination folders.
            string sourceFolder = null;
            string destinationFolder = null;

            // For example, arguments [C:\L] give the destination C:\L\ConvertedLabels, and [C:\L,
            // D:\Out] give D:\Out.
            if (this.arguments.Count() > 0)
            {
                sourceFolder = this.arguments[0];
                destinationFolder = this.arguments.Count() > 1 ? this.arguments[1] : Path.Combine(this.arguments[0], "ConvertedLabels");
            }
            else
            {
                sourceFolder = this.sourceFolderTextBox.Text;
                destinationFolder = this.destinationFolderTextBox.Text;
            }

            // Create folder structure
            this.conversionFolder = new ConversionFolder(sourceFolder);
            // Previews and compatibility reports are placed under the destination folder as well.
            this.conversionFolder.DestinationFolder = destinationFolder;
            this.conversionFolder.ReportsFolder = destinationFolder;
            // The engine's temporary converter path is set to the source folder of this run.
            PrintEngineFactory.PrintEngine.SetSetting("LPSTemporaryConverterPath", sourceFolder);
            // Starts at 1 for the root folder; AddSubfolders adds the number of directories it
            // listed.
            this.folderCount = 1;

            this.conversionError = String.Empty;
            // 0 means success. Exit code 3 is set by the catch below and by the checks in
            // ConvertFolder and AddSubfolders.
            Environment.ExitCode = 0;

            try
            {
                // A null check box means command-line mode, where subfolders are always included.
                if (this.processSubfoldersCheckBox == null || this.processSubfoldersCheckBox.Checked == true)
                {
                    this.folderCount += this.AddSubfolders(sourceFolder, destinationFolder, destinationFolder, this.conversionFolder);
                }

                // The counters are reset only after AddSubfolders has succeeded, just before the
                // walk starts.
                this.foldersConverted = 0;
                this.labelsCount = 0;
                this.convertedLabelsCount = 0;
                this.ConvertFolder(this.conversionFolder);
            }
            catch (Exception ex)
            {
                this.conversionError = ex.Message;
                Environment.ExitCode = 3;
            }

            // Cleared before the applications are released, so from this point the Close button
            // closes the form instead of cancelling.
            this.isConverting = false;
            this.isCanceled = false;

            // Only applications whose creation succeeded in this run are released. The fields are
            // cleared so that the next run creates new ones.
            if (this.mellaTorv6Installed == true)
            {
                v6application.Free();
                this.v6application = null;
            }

            if (this.bartenderInstalled == true)
            {
                this.bartenderApp.Quit(BtSaveOptions.btPromptSave);
                this.bartenderApp = null;
            }

            if (this.codeSoftInstalled == true)
            {
                this.codeSoftApp.Quit();
                this.codeSoftApp = null;
            }
        }

        /// <summary>
        /// The engine starts when the form first creates its control, before base processing and
        /// before any button can start a conversion.
        /// </summary>
        protected override void OnCreateControl()
        {
            this.InitializePrintEngine();

            base.OnCreateControl();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Shuts the engine down after the form has closed; this pairs with the Initialize call
            // in InitializePrintEngine.
            PrintEngineFactory.PrintEngine.Shutdown();

            base.OnClosed(e);
        }

        /// <summary>
        /// Draws the whole source image, stretched to the given size, into a new bitmap using
        /// high-quality interpolation. The caller chooses the aspect ratio and must dispose the
        /// result.
        /// </summary>
        private static Bitmap ResizeImage(Bitmap image, int width, int height)
        {
            var destImage = new Bitmap(width, height);

            var graphics = Graphics.FromImage(destImage);
            graphics.InterpolationMode = InterpolationMode.High;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.DrawImage(image, 0, 0, width, height);
            graphics.Dispose();

            return destImage;
        }

        private static Bitmap CropImage(Image img, Rectangle cropArea)
        {
            var originalBitmap = new Bitmap(img);
            return originalBitmap.Clone(cropArea, originalBitmap.PixelFormat);
        }

        /// <summary>
        /// An LpsFontMappings.xml beside the entry executable overrides the copy embedded in the
        /// assembly as the resource PriteNia.LpsFontMappings.xml. In both cases the parsed result
        /// becomes the FontMappings engine setting.
        /// </summary>
        private static void LoadLpsFontMappings()
        {
            string desiredMappingsPath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "LpsFontMappings.xml");

            if (File.Exists(desiredMappingsPath))
            {
                var desiredFontMappings = ParseXmlFile(XDocument.Load(desiredMappingsPath));
                PrintEngineFactory.PrintEngine.SetSetting("FontMappings", desiredFontMappings);
            }
            else
            {
                // Read mappings
                using (Stream xmlStreamReader = Assembly.GetExecutingAssembly().GetManifestResourceStream("PriteNia.LpsFontMappings.xml"))
                {
                    var fontMappings = ParseXmlFile(XDocument.Load(xmlStreamReader));
                    PrintEngineFactory.PrintEngine.SetSetting("FontMappings", fontMappings);
                }
            }
        }

        /// <summary>
        /// Builds a FontMappings object from the nesting MellaTorLabelConverterFontMappings,
        /// FontMappings, PrinterFamily (with a Name attribute), FontMapping (with an OriginalName
        /// element) and MappedName (text plus optional attributes). Descendants matches at any
        /// depth, so extra wrapper elements are tolerated. A PrinterFamily without Name, or a
        /// FontMapping without OriginalName, throws a NullReferenceException.
        /// </summary>
        private static FontMappings ParseXmlFile(XDocument xmlDocument)
        {
            var immutableCollection = new FontMappings();
            xmlDocument.Descendants("MellaTorLabelConverterFontMappings").
                Descendants("FontMappings").
                Descendants("PrinterFamily").ToList().
                ForEach(printerFamilyNode =>
                {
                    var printerFamily = new PrinterFamily();
                    printerFamily.Name = printerFamilyNode.Attribute("Name").Value;
                    printerFamilyNode.Descendants("FontMapping").ToList().ForEach(fontMappingNode =>
                    {
                        var fontMapping = new FontMapping();
                        fontMapping.OriginalName = fontMappingNode.Element("OriginalName").Value;
                        fontMappingNode.Descendants("MappedName").ToList().ForEach(mappedNameNode =>
                        {
                            var mappedFont = new MappedFont();
                            // The element text is the replacement font name. Each MappedName
                            // becomes one entry, and entries keep their file order.
                            mappedFont.MappedName = mappedNameNode.Value;

                            // All values are parsed with the invariant culture. An attribute that
                            // is missing or cannot be parsed leaves the default value.
                            double value_double;
                            if (mappedNameNode.Attribute("size") != null &&
                                Double.TryParse(mappedNameNode.Attribute("size").Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value_double))
                            {
                                mappedFont.FontSize = value_double;
                            }

                            // A percent sign is removed before parsing, so horizontalScale values
                            // of "80%" and "80" both give 80.
                            if (mappedNameNode.Attribute("horizontalScale") != null &&
                                Double.TryParse(mappedNameNode.Attribute("horizontalScale").Value.Replace("%", String.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out value_double))
                            {
                                mappedFont.HorizontalScale = value_double;
                            }

                            double valueRotation;

                            // The four rotation attributes map by angle: 0 to
                            // MappedRotation0Shift, 90 to MappedRotation1Shift, 180 to
                            // MappedRotation2Shift and 270 to MappedRotation3Shift.
                            if (mappedNameNode.Attribute("rotationAngle0Shift") != null &&
                                Double.TryParse(mappedNameNode.Attribute("rotationAngle0Shift").Value, NumberStyles.Float, CultureInfo.InvariantCulture, out valueRotation))
                            {
                                mappedFont.MappedRotation0Shift = valueRotation;
                            }

                            if (mappedNameNode.Attribute("rotationAngle90Shift") != null &&
                                Double.TryParse(mappedNameNode.Attribute("rotationAngle90Shift").Value, NumberStyles.Float, CultureInfo.InvariantCulture, out valueRotation))
                            {
                                mappedFont.MappedRotation1Shift = valueRotation;
                            }

                            if (mappedNameNode.Attribute("rotationAngle180Shift") != null &&
                                Double.TryParse(mappedNameNode.Attribute("rotationAngle180Shift").Value, NumberStyles.Float, CultureInfo.InvariantCulture, out valueRotation))
                            {
                                mappedFont.MappedRotation2Shift = valueRotation;
                            }

                            if (mappedNameNode.Attribute("rotationAngle270Shift") != null &&
                                Double.TryParse(mappedNameNode.Attribute("rotationAngle270Shift").Value, NumberStyles.Float, CultureInfo.InvariantCulture, out valueRotation))
                            {
                                mappedFont.MappedRotation3Shift = valueRotation;
                            }

                            fontMapping.MappedFonts.Add(mappedFont);
                        });
                        printerFamily.fontMappings.Add(fontMapping);
                    });
                    // Families are kept in file order, and a repeated family name is added again
                    // rather than merged.
                    immutableCollection.printerFamilies.Add(printerFamily);
                });

            return immutableCollection;
        }

        /// <summary>
        /// Checks the source folder, switches to the progress view and starts the worker; settings
        /// are saved only after the worker has started. The Close button shows Stop even when the
        /// folder check fails.
        /// </summary>
        private void ConvertButton_Click(object sender, EventArgs e)
        {
            this.closeButton.Text = "Stop";
            if (Directory.Exists(this.sourceFolderTextBox.Text))
            {
                this.UpdatePanelVisibility(true);
                // Must be set before RunWorkerAsync; otherwise ReportProgress in the worker throws
                // an InvalidOperationException.
                this.backgroundWorker1.WorkerReportsProgress = true;
                this.backgroundWorker1.RunWorkerAsync();
                this.SaveSettings();
            }
            else
            {
                MessageBox.Show(this, "Selected folder does not exist or the path is too long.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Saves the source path. The destination and reports paths are saved only when a custom
        /// location is chosen, and as null otherwise, so Form1_Load leaves the box unchecked and
        /// UpdateFolders derives the default path again.
        /// </summary>
        private void SaveSettings()
        {
            PriteNia.Properties.Settings.Default.FolderPath = this.sourceFolderTextBox.Text;
            PriteNia.Properties.Settings.Default.DestinationFolderPath = this.conversionFolderCheckBox.Checked ? this.destinationFolderTextBox.Text : null;
            PriteNia.Properties.Settings.Default.ReportsFolderPAth = this.conversionFolderCheckBox.Checked ? this.destinationFolderTextBox.Text : null;
            PriteNia.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Switches between the setup view and the progress view. The results button appears only
        /// after convertedOnce has been set, and never while a conversion runs.
        /// </summary>
        private void UpdatePanelVisibility(bool converting)
        {
            this.locationsPanel.Visible = !converting;
            this.settingsPanel.Visible = !converting;
            this.convertButton.Visible = !converting;
            if (convertedOnce == true)
            {
                this.showConversionResultsButton.Visible = !converting;
            }
            else
            {
                this.showConversionResultsButton.Visible = false;
            }
            this.progressPanel.Visible = converting;

            // While converting, the Close button takes the Convert button's place. Afterwards it
            // returns to 158 pixels left of Convert, and focus goes back to Convert.
            if (this.convertButton.Visible == false)
            {
                this.closeButton.Left = this.convertButton.Left;
            }
            else
            {
                this.closeButton.Left = this.convertButton.Left - 158;
                this.convertButton.Focus();
            }
        }

        /// <summary>
        /// Converts every label file directly inside one folder, then recurses depth-first into its
        /// SubFolders. Previews go to ReportsFolder\LabelPreviews, reports to
        /// ReportsFolder\CompatibilityReport and .nlbl files to DestinationFolder. A missing folder
        /// or a preview path that is too long throws with exit code 3, which ends the whole run in
        /// DoWork; a cancel returns at the next check and leaves the remaining folders untouched.
        /// </summary>
        private void ConvertFolder(ConversionFolder folder)
        {
            var previewFolder = folder.ReportsFolder + "\\LabelPreviews";
            var compatibilityFolder = folder.ReportsFolder + "\\CompatibilityReport";

            if (Directory.Exists(folder.Folder) == false)
            {
                Environment.ExitCode = 3;
                throw new Exception("Cannot convert labels in folder \"" + folder.Folder + "\"");
            }

            // For example, a ReportsFolder of 250 characters plus \LabelPreviews (14 characters)
            // gives 264 characters and stops the run.
            if (previewFolder.Length > 260)
            {
                Environment.ExitCode = 3;
                throw new Exception("Preview directory path length exceeds maximum allowed.");
            }

            this.currentFolderInConversion = folder.Folder;
            // Counted before any file work, so the folder bar moves as soon as a folder starts.
            this.foldersConverted++;

            try
            {
                // Previews from an earlier run are deleted first. A missing preview folder throws
                // DirectoryNotFoundException, which is expected on a first run and ignored.
                var previewFiles = Directory.GetFiles(previewFolder);

                foreach (var file in previewFiles)
                {
                    if (this.isCanceled == true)
                    {
                        return;
                    }

                    File.Delete(file);
                }
            }
            catch (DirectoryNotFoundException)
            {
            }

            // All .lbl files are processed first, then .btw, .lab and .lwl. labelsCount grows by
            // every file found, including files that fail later.
            var lblLabelFiles = Directory.GetFiles(folder.Folder, "*.lbl");
            string[] btwLabelFiles = Directory.GetFiles(folder.Folder, "*.btw");
            string[] labLabelFiles = Directory.GetFiles(folder.Folder, "*.lab");
            string[] cs6FilesFiles = Directory.GetFiles(folder.Folder, "*.lwl");

            var foundLabelFiles = lblLabelFiles.Concat(btwLabelFiles).Concat(labLabelFiles).Concat(cs6FilesFiles).ToArray();
            this.labelsCount += foundLabelFiles.Length;
            var labelPreviewSettings = new LabelPreviewSettings();
            SetSettings(labelPreviewSettings);
            string variables = string.Empty;
            // An optional variabledata.txt in the folder supplies variable values for every label
            // in that folder; each subfolder reads its own file.
            string variableList = folder.Folder + "\\variabledata.txt";
            if (File.Exists(variableList))
            {
                variables = File.ReadAllText(variableList);
            }
            // Each successful label adds this share. With 3 files each adds 33.33, reported as 33,
            // 67 and 100. Failed labels add nothing, and the sum restarts at 0 in every folder.
            // With no files the division gives infinity, but the loop below never runs.
            double labelConversionProgress = 100.0 / foundLabelFiles.Length;
            double foldelrLabelsConversionProgress = 0;
            bool previewFolderCreated = false;
            foreach (var labelName in foundLabelFiles)
            {
                // Set as soon as one label is reached, even if that label fails later.
                this.convertedOnce = true;
                // Check if conversion is cancelled
                if (this.isCanceled == true)
                {
                    return;
                }

                // Get label and export preview
                var label = OpenLabel(labelName, compatibilityFolder);
                // These characters are removed from the whole path, not only from the file name,
                // so C:\L\a#b.lbl becomes C\L\ab.lbl. The result lists, the preview name and the
                // .nlbl name use this stripped path; opening the label and rendering the original
                // preview use the unchanged path.
                char[] charsToTrim = { ':', '*', '?', '"', '<', '>', '|', '#' };
                string result = string.Concat(labelName.Split(charsToTrim));
                if (label == null)
                {
                    // OpenLabel has already written the compatibility report for this label.
                    folder.NotConvertedLabels.Add(result);
                    continue;
                }

                // Rebuild and save label
                if (previewFolderCreated == false)
                {
                    // Created only after some label has opened, so a folder in which nothing opens
                    // gets no preview folder.
                    Directory.CreateDirectory(previewFolder);
                    previewFolderCreated = true;
                }
                // Labels in one folder that share a base name, such as a.lbl and a.btw, get the
                // same preview and .nlbl names, and the label processed later overwrites the
                // earlier one's files.
                labelPreviewSettings.Destination = previewFolder + "\\" + Path.GetFileNameWithoutExtension(result) + ".png";

                // Generate2017Label renders the preview and saves the label. Only when it succeeds
                // is the original preview rendered and progress reported.
                if (Generate2017Label(variables, label, result, labelPreviewSettings, folder.DestinationFolder, compatibilityFolder))
                {
                    folder.ConvertedLabels.Add(result);
                    this.convertedLabelsCount++;
                    GenerateOriginalPreview(labelName, previewFolder);
                    foldelrLabelsConversionProgress += labelConversionProgress;
                    this.backgroundWorker1?.ReportProgress(Convert.ToInt32(foldelrLabelsConversionProgress), ("Folder conversion in progress: " + Convert.ToInt32(foldelrLabelsConversionProgress).ToString() + "%"));
                }
                else
                {
                    folder.NotConvertedLabels.Add(result);
                }
            }

            // Go through the subfolders
            foreach (var foundFolder in folder.SubFolders)
            {
                // Check if conversion is cancelled
                if (this.isCanceled == true)
                {
                    return;
                }

                // Subfolders are visited after this folder's own labels, and the cancel flag is
                // checked before each one.
                ConvertFolder(foundFolder);
            }
        }

        /// <summary>
        /// Rebuilds the result lists from disk without converting anything. A label counts as
        /// converted when both DestinationFolder\name.nlbl and ReportsFolder\LabelPreviews\name.png
        /// exist. Unlike ConvertFolder, this method skips a missing folder without throwing and
        /// adds the unchanged label paths to the lists.
        /// </summary>
        private void RescanFolder(ConversionFolder folder)
        {
            var previewFolder = folder.ReportsFolder + "\\LabelPreviews";
            var compatibilityFolder = folder.ReportsFolder + "\\CompatibilityReport";

            this.currentFolderInConversion = folder.Folder;
            // Counted even when the folder no longer exists.
            this.foldersConverted++;

            if (!Directory.Exists(folder.Folder))
            {
                return;
            }

            string[] lblLabelFiles = Directory.GetFiles(folder.Folder, "*.lbl");
            string[] btwLabelFiles = Directory.GetFiles(folder.Folder, "*.btw");
            string[] labLabelFiles = Directory.GetFiles(folder.Folder, "*.lab");
            string[] lwlLabelFiles = Directory.GetFiles(folder.Folder, "*.lwl");

            string[] foundLabelFiles = lblLabelFiles.Concat(btwLabelFiles).Concat(labLabelFiles).Concat(lwlLabelFiles).ToArray();
            this.labelsCount += foundLabelFiles.Length;

            // Go through the label files
            foreach (var labelName in foundLabelFiles)
            {

                var previewFile = previewFolder + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".png";

                // For example, C:\L\a.lbl counts as converted when DestinationFolder\a.nlbl and
                // the preview a.png both exist; if either file is missing, the label is listed as
                // not converted.
                if (File.Exists(folder.DestinationFolder + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".nlbl") && File.Exists(previewFile))
                {
                    folder.ConvertedLabels.Add(labelName);
                    this.convertedLabelsCount++;
                }
                else
                {

                    folder.NotConvertedLabels.Add(labelName);
                }
            }

            // Go through the subfolders
            foreach (var foundFolder in folder.SubFolders)
            {
                RescanFolder(foundFolder);
            }
        }

        /// <summary>
        /// Fills folder.SubFolders recursively and returns how many directories were listed below
        /// folder. That count includes directories skipped as the destination or reports tree, but
        /// not their contents. Each subfolder's destination and reports paths repeat its path
        /// relative to the parent.
        /// </summary>
        private int AddSubfolders(string baseFolder, string baseConversionFolder, string baseReportsFolder, ConversionFolder folder)
        {
            // The path length is checked before listing, and the error message shows only the
            // first 20 characters.
            if (folder.Folder?.Length > 260)
            {
                Environment.ExitCode = 3;
                throw new Exception("Folder \"" + folder.Folder.Substring(0, 20) + "...\" path is too long.");
            }

            var subFolders = Directory.GetDirectories(folder.Folder);
            int subFoldersCount = subFolders.Length;

            foreach (var foundFolder in subFolders)
            {
                // Directories are skipped only when the destination or reports folder differs from
                // the base. This keeps the default ConvertedLabels tree inside the source from
                // being converted again, along with everything below it.
                if (baseFolder != baseConversionFolder)
                {
                    if (foundFolder.StartsWith(baseConversionFolder))
                    {
                        continue;
                    }
                }

                if (baseFolder != baseReportsFolder)
                {
                    if (foundFolder.StartsWith(baseReportsFolder))
                    {
                        continue;
                    }
                }

                ConversionFolder subfolder = new ConversionFolder(foundFolder);
                // For example, parent C:\L with DestinationFolder C:\L\ConvertedLabels and
                // subfolder C:\L\A gives \A, so the subfolder's destination becomes
                // C:\L\ConvertedLabels\A.
                string subfolderRight = foundFolder.Substring(folder.Folder.Length);

                subfolder.DestinationFolder = folder.DestinationFolder + subfolderRight;
                subfolder.ReportsFolder = folder.ReportsFolder + subfolderRight;
                folder.SubFolders.Add(subfolder);
                // Adds the counts from deeper levels to this level's count.
                subFoldersCount += this.AddSubfolders(baseFolder, baseConversionFolder, baseReportsFolder, subfolder);
            }

            return subFoldersCount;
        }

        /// <summary>
        /// Runs on the UI thread. The label bar shows the current folder's percentage. The folder
        /// bar is foldersConverted * 100 / (folderCount + 1) in integer arithmetic; for example, 2
        /// folders done with folderCount 3 gives 200 / 4 = 50.
        /// </summary>
        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.labelProgressBar.Value = e.ProgressPercentage;
            this.folderProgressBar.Value = (this.foldersConverted * 100) / (this.folderCount + 1);
            this.statusLabel.Text = e.UserState as string;
            this.currentFolderLabel.Text = this.currentFolderInConversion;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, including after an error or a cancel. It
        /// reports from the counters of this run without rescanning.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UpdatePanelVisibility(false);
            ShowConversionResults(false);
            this.closeButton.Text = "Close";
        }

        /// <summary>
        /// With rescan true, the counters and the tree are rebuilt from the current text boxes
        /// through AddSubfolders and RescanFolder; otherwise the values from the last run are used.
        /// The messages are checked in this order: stored error, no labels found, no label
        /// converted, and only then the comparison window.
        /// </summary>
        private void ShowConversionResults(bool rescan)
        {
            if (rescan)
            {
                this.foldersConverted = 0;
                this.labelsCount = 0;
                this.convertedLabelsCount = 0;
                this.conversionError = String.Empty;

                // With an empty or missing source folder the counters stay at zero, so the
                // no-labels message follows.
                if (!String.IsNullOrEmpty(this.sourceFolderTextBox.Text) && Directory.Exists(this.sourceFolderTextBox.Text))
                {
                    this.conversionFolder = new ConversionFolder(this.sourceFolderTextBox.Text);
                    this.conversionFolder.DestinationFolder = this.destinationFolderTextBox.Text;
                    this.conversionFolder.ReportsFolder = this.destinationFolderTextBox.Text;
                    this.folderCount = 1;

                    if (this.processSubfoldersCheckBox.Checked == true)
                    {
                        this.folderCount += this.AddSubfolders(this.sourceFolderTextBox.Text, this.destinationFolderTextBox.Text, this.destinationFolderTextBox.Text, conversionFolder);
                    }

                    this.RescanFolder(conversionFolder);
                }
            }

            if (!String.IsNullOrEmpty(this.conversionError))
            {
                MessageBox.Show(this.conversionError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.labelsCount == 0)
            {
                MessageBox.Show("The folder you selected doesn't contain any labels. Select a different folder.");
            }
            else if (this.convertedLabelsCount == 0)
            {
                MessageBox.Show("None of the labels converted successfully. A report file containing more information was generated in a subfolder '\\ConvertedLabels\\CompatibilityReport' next to each failed label.");
            }
            else
            {
                CompareForm w = new CompareForm(this.conversionFolder, this.mellaTorv6Installed, this.bartenderInstalled, this.codeSoftInstalled);
                // A saved X of -1 means no position is stored, and the window is centred;
                // otherwise the saved position and size are restored.
                if (PriteNia.Properties.Settings.Default.FormPosition.X != -1)
                {
                    w.StartPosition = FormStartPosition.Manual;
                    w.Left = PriteNia.Properties.Settings.Default.FormPosition.X;
                    w.Top = PriteNia.Properties.Settings.Default.FormPosition.Y;
                    w.Size = PriteNia.Properties.Settings.Default.FormSize;
                }
                else
                {
                    w.StartPosition = FormStartPosition.CenterScreen;
                }

                w.ShowDialog(this);
            }
        }

        /// <summary>
        /// Whatever the check box did during the session, a lib\IgnoreCompatibilityErrors.tmp is
        /// renamed back to .dat on closing, replacing any .dat already there, so the next start
        /// finds the .dat file again. The path is built from the current directory, not from the
        /// executable's folder.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restore the ignore compatibility errors file
            if (File.Exists(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.tmp"))
            {
                if (File.Exists(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.dat"))
                {
                    File.Delete(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.dat");
                }
                System.IO.File.Move(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.tmp", Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.dat");
            }
        }

        /// <summary>
        /// Restores the saved paths; the custom-location box is checked only when a destination
        /// path was saved. Setting Checked raises ConversionFolderCheckBox_CheckedChanged only if
        /// the value changes, so UpdateFolders is also called directly.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.sourceFolderTextBox.Text = PriteNia.Properties.Settings.Default.FolderPath;
            this.destinationFolderTextBox.Text = PriteNia.Properties.Settings.Default.DestinationFolderPath;
            this.conversionFolderCheckBox.Checked = !String.IsNullOrEmpty(PriteNia.Properties.Settings.Default.DestinationFolderPath);
            this.UpdateFolders();
            this.UpdatePanelVisibility(false);
        }

        /// <summary>
        /// Keeps the destination controls in step with the check box and derives the paths. An
        /// empty source clears the destination. Otherwise the source is passed through
        /// Utilities.DavGetUNCFromHTTPPath; without a custom location, the destination becomes the
        /// source plus ConvertedLabels.
        /// </summary>
        private void UpdateFolders()
        {
            // Conversion folder
            if (this.conversionFolderCheckBox.Checked == false)
            {
                this.destinationFolderTextBox.Enabled = false;
                // The panel behind the borderless text box supplies the enabled or disabled
                // background.
                this.destinationFolderTextBoxAround.BackColor = SystemColors.Control;
                this.browseDestinationButton.Enabled = false;
            }
            else
            {
                this.destinationFolderTextBox.Enabled = true;
                this.destinationFolderTextBoxAround.BackColor = SystemColors.Window;
                this.browseDestinationButton.Enabled = true;
            }

            // Source folder
            if (String.IsNullOrEmpty(this.sourceFolderTextBox.Text))
            {
                this.destinationFolderTextBox.Text = String.Empty;
                return;
            }
            else
            {
                this.sourceFolderTextBox.Text = Utilities.DavGetUNCFromHTTPPath(this.sourceFolderTextBox.Text);

                // Destination folder
                if (this.conversionFolderCheckBox.Checked == false)
                {
                    // For example, C:\L gives Path.GetFullPath(C:\L\) + ConvertedLabels =
                    // C:\L\ConvertedLabels. A path that starts with a backslash, such as
                    // \\srv\share, gets \ConvertedLabels appended before GetFullPath is called.
                    if (this.sourceFolderTextBox.Text.StartsWith(@"\") == false)
                    {
                        this.destinationFolderTextBox.Text = Path.GetFullPath(this.sourceFolderTextBox.Text + @"\") + "ConvertedLabels";
                    }
                    else
                    {
                        this.destinationFolderTextBox.Text = Path.GetFullPath(this.sourceFolderTextBox.Text + @"\ConvertedLabels");
                    }
                }
                else
                {
                    this.destinationFolderTextBox.Text = Utilities.DavGetUNCFromHTTPPath(this.destinationFolderTextBox.Text);
                }
            }
        }

        /// <summary>
        /// Opens a label through the engine and returns it, or returns null when the engine throws
        /// SDKException, in which case a report is written. Exception types other than SDKException
        /// propagate to ConvertFolder and end the run.
        /// </summary>
        private MellaTor.SDK.ILabel OpenLabel(string labelName, string compatibilityDirectory)
        {
            MellaTor.SDK.ILabel label = null;

            try
            {
                label = PrintEngineFactory.PrintEngine.OpenLabel(labelName);
                var conversionIssues = label.ConversionIssues;
                if (conversionIssues != null)
                {
                    String conversionIssuesString = String.Empty;
                    foreach (var issue in conversionIssues)
                    {
                        conversionIssuesString += issue + Environment.NewLine;
                    }

                    // A non-null issue list writes a report even when it is empty, leaving a
                    // report file that holds no issue text.
                    WriteCompatibilityReport(labelName, conversionIssuesString, compatibilityDirectory, null);
                }
            }
            catch (MellaTor.SDK.SDKException ex)
            {
                WriteCompatibilityReport(labelName, "The label could not be converted. Check if you have the correct software installed and have a valid license.", compatibilityDirectory, ex);
            }

            return label;
        }

        /// <summary>
        /// Applies variables, creates the destination if needed, renders the preview to
        /// labelPreviewSettings.Destination and saves the label as .nlbl, with check-out and
        /// check-in on a WebDAV destination. When the engine throws SDKException it writes a report
        /// and returns false. The label is disposed on both paths, and other exceptions propagate.
        /// </summary>
        private bool Generate2017Label(string variables, MellaTor.SDK.ILabel label, string labelName, MellaTor.SDK.ILabelPreviewSettings labelPreviewSettings, string destinationDirectory, string compatibilityDirectory)
        {
            try
            {
                // Set variables (if variables are defined)
                if (variables != string.Empty)
                {
                    label.SetVariableValues(variables, true);
                }

                if (!Directory.Exists(destinationDirectory))
                {
                    Directory.CreateDirectory(destinationDirectory);
                }

                // Check if destination has a webclient folder
                if (destinationDirectory.Contains("DavWWWRoot") && this.revisioningInitialized == false)
                {
                    // This expects the WebDAV UNC form \\host[@...]\DavWWWRoot\... and takes the
                    // text between the leading two backslashes and the first '@' or backslash. For
                    // example, \\srv@SSL\DavWWWRoot\x and \\srv\DavWWWRoot\x give "srv".
                    string tmpHost = destinationDirectory.Substring(2).Split('@', '\\')[0];

                    // Get the information that the folder has revisioning
                    try
                    {
                        var serverUrl = (destinationDirectory.Contains("@SSL") ? "https://" : "http://") + tmpHost + "/EPM/";
                        if (!PrintEngineFactory.PrintEngine.ControlCenterProperties.ControlCenterUrl.Equals(serverUrl, StringComparison.InvariantCultureIgnoreCase))
                        {
                            PrintEngineFactory.PrintEngine.ControlCenterProperties.ControlCenterUrl = serverUrl;
                        }

                        this.documentStorage = PrintEngineFactory.PrintEngine.GetDocumentStorage();
                        this.supportsRevisioning = this.documentStorage.SupportsRevisioning();
                        // This flag is never reset in the code shown. The answer from the first
                        // WebDAV destination therefore holds for every later WebDAV label and every
                        // later run in this process.
                        this.revisioningInitialized = true;
                    }
                    catch (TypeLoadException)
                    {
                        // Either failure turns revisioning off for the rest of the process,
                        // because the initialized flag is set here too.
                        this.supportsRevisioning = false;
                        this.revisioningInitialized = true;
                    }
                    catch (SDKException)
                    {
                        this.supportsRevisioning = false;
                        this.revisioningInitialized = true;
                    }
                }

                // Get the label
                label.GetLabelPreview(labelPreviewSettings);

                // The preview has already been written at this point, so a failed save can still
                // leave a preview behind.
                var newLabelName = destinationDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".nlbl";

                // Removes everything up to and including \DavWWWRoot (11 characters) and switches
                // to forward slashes, so \\srv\DavWWWRoot\Labels\a.nlbl becomes /Labels/a.nlbl.
                // Without DavWWWRoot, IndexOf returns -1 and the first 10 characters are removed;
                // that value is used only behind DavWWWRoot checks.
                var destinationPath = newLabelName.Remove(0, newLabelName.IndexOf("\\DavWWWRoot") + 11).Replace('\\', '/');
                // Only documents that already exist in storage are checked out. When revisioning
                // is on, the check-in below runs for new and existing documents alike, on WebDAV
                // destinations only.
                if (this.supportsRevisioning && destinationDirectory.Contains("DavWWWRoot") && this.documentStorage.GetDocument(destinationPath) != null)
                {
                    this.documentStorage.CheckOutDocument(destinationPath);
                }

                // Save the label
                label.SaveAs(newLabelName, true);

                if (this.supportsRevisioning && destinationDirectory.Contains("DavWWWRoot"))
                {
                    var sourceLabel = Utilities.DavGetHTTPFromUNCPath(labelName);

                    var ext1 = Path.GetExtension(labelName);
                    // The check-in comment names the source file's extension, for example .btw,
                    // and the converted source location.
                    this.documentStorage.CheckInDocument(destinationPath, "MellaTor 2017 Label Converter converted your label file from " + ext1 + " to .nlbl. Label layout and content remained unchanged.\r\nLabel source location: " + sourceLabel);
                }

                ((IDisposable)label).Dispose();
            }
            catch (MellaTor.SDK.SDKException ex)
            {
                // This report has the same file name as any report OpenLabel wrote for the same
                // label, and replaces it.
                WriteCompatibilityReport(labelName, "Label can not be automatically converted. Please open and save the label manually with the latest version of the MellaTor Designer.", compatibilityDirectory, ex);
                ((IDisposable)label).Dispose();

                return false;
            }

            return true;
        }

        /// <summary>
        /// MellaTor 6 renders every extension except .btw and .lab, which includes .lbl and .lwl.
        /// BarTender handles .btw and CODESOFT handles .lab.
        /// </summary>
        private void GenerateOriginalPreview(string labelName, string previewDirectory)
        {
            // The v6 preview is written directly to name_original.png; a null result from
            // LabelOpenEx simply produces no preview.
            if (this.mellaTorv6Installed == true && Path.GetExtension(labelName).ToUpper() != ".BTW" && Path.GetExtension(labelName).ToUpper() != ".LAB")
            {
                var NL6Label = this.v6application.LabelOpenEx(labelName);
                if (NL6Label != null)
                {
                    // Generate the label preview using Nice v6
                    NL6Label.GetLabelPreviewEx(previewDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + "_original.png", 801, 601, 1, 0, false);
                    NL6Label.Free();
                }
            }

            if (this.bartenderInstalled == true && Path.GetExtension(labelName).ToUpper() == ".BTW")
            {
                // Everything in this branch sits inside a catch-all, so a BarTender failure only
                // loses the original preview and the label stays counted as converted.
                try
                {
                    BarTender.Messages messages;
                    BarTender.Format format = this.bartenderApp.Formats.Open(labelName, false, "");

                    // Converts the value read from PageSetup to pixels at 200 dpi; for example,
                    // 100 mm gives round(787.4) = 787, so previewY = 160000 / 787 = 203 by integer
                    // division. A unit other than mm, cm or inches gives 0, and the division then
                    // throws into the catch below.
                    var factor = ConvertUnitsToPixels(format, (float)format.PageSetup[BtUnits.btUnitsCurrent], 200);

                    int previewY = 160000 / factor;

                    // Page 1 is exported; the code then reads the file whose base name has 1
                    // appended.
                    var result = format.ExportPrintPreviewRangeToImage("1", previewDirectory, Path.GetFileNameWithoutExtension(labelName) + "_original_full.png", "png", BtColors.btColors24Bit, previewY, 16777215, BtSaveOptions.btSaveChanges, false, false, out messages);

                    if (result == 0)
                    {
                        var file = previewDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + "_original_full1.png";
                        using (var fs = new FileStream(file, FileMode.Open))
                        {
                            Bitmap bitmap = new Bitmap(fs);
                            // The crop is the label size at previewY dpi, limited to the exported
                            // bitmap's size so that Clone stays inside it, and starts at the
                            // top-left corner.
                            int targetWidth = this.ConvertUnitsToPixels(format, (float)format.PageSetup[BtUnits.btUnitsCurrent], previewY);
                            if (targetWidth > bitmap.Width)
                            {
                                targetWidth = bitmap.Width;
                            }
                            int targetHeight = this.ConvertUnitsToPixels(format, (float)format.PageSetup.LabelHeight[BtUnits.btUnitsCurrent], previewY);
                            if (targetHeight > bitmap.Height)
                            {
                                targetHeight = bitmap.Height;
                            }

                            Rectangle croppedArea = new Rectangle(0, 0, targetWidth, targetHeight);
                            var croppedImage = bitmap.Clone(croppedArea, bitmap.PixelFormat);

                            croppedImage.Save(previewDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + "_original.png");
                            croppedImage.Dispose();
                            bitmap.Dispose();
                        }
                        try
                        {
                            // The full-page export is deleted, and a failed delete is ignored.
                            File.Delete(file);
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {

                }
            }

            // The LabelManager2 preview is requested with the value 300, and only an array result
            // is handled. That array is written to a random temporary .bmp, loaded, resized and
            // saved as name_original.png, and the temporary file is deleted in the finally block.
            if (this.codeSoftInstalled == true && Path.GetExtension(labelName).ToUpper() == ".LAB")
            {
                var label = this.codeSoftApp.Documents.Open(labelName, false);
                var tempFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bmp");
                object bitmapObject = label.GetPreview(false, true, 300);
                if (bitmapObject is Array)
                {
                    var B = bitmapObject as byte[];
                    try
                    {

                        using (var fs = new FileStream(tempFile, FileMode.OpenOrCreate))
                        {
                            fs.Write(B, 0, B.Length);

                            Bitmap bitmap = new Bitmap(fs);

                            double resizedWidth;
                            double resizedHeight;
                            double factor;
                            // Values divided by 100 are treated as millimetres. For example,
                            // LabelWidth 10000 and LabelHeight 5000 at 300 dpi give 1181 px and
                            // 591 px; the factor is 800000 / 1181 = 677, and 591 * 677 / 1000 =
                            // 400, so the preview is 800 by 400.
                            if (label.Format.LabelWidth > label.Format.LabelHeight)
                            {
                                resizedWidth = 800;

                                factor = 800000 / (this.ConvertMillimetersToPixels(label.Format.LabelWidth / 100, label.Printer.XDPI));
                                resizedHeight = (this.ConvertMillimetersToPixels(label.Format.LabelHeight / 100, label.Printer.YDPI) * factor) / 1000;
                            }
                            else
                            {
                                resizedHeight = 600;

                                factor = 600000 / (this.ConvertMillimetersToPixels(label.Format.LabelHeight / 100, label.Printer.YDPI));
                                resizedWidth = (this.ConvertMillimetersToPixels(label.Format.LabelWidth / 100, label.Printer.XDPI) * factor) / 1000;
                            }

                            var previewImage = ResizeImage(bitmap, (int)resizedWidth, (int)resizedHeight);
                            previewImage.Save(previewDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + "_original.png");
                            previewImage.Dispose();
                            bitmap.Dispose();
                        }
                    }
                    finally
                    {
                        File.Delete(tempFile);
                    }
                }
            }
        }

        /// <summary>
        /// For example, 100 mm at 300 dpi gives round(1181.1) = 1181.
        /// </summary>
        private int ConvertMillimetersToPixels(float value, int dpi)
        {
            return (int)Math.Round((value / 25.4) * dpi);
        }

        /// <summary>
        /// Only millimetres, centimetres and inches are converted, chosen by the format's
        /// MeasurementUnits; any other unit returns 0. For example, 10 cm at 200 dpi gives
        /// round(787.4) = 787.
        /// </summary>
        private int ConvertUnitsToPixels(BarTender.Format barTenderFormat, float value, float dpi)
        {
            int targetValue = 0;

            switch (barTenderFormat.MeasurementUnits)
            {
                case BarTender.BtUnits.btUnitsMillimeters:
                    {
                        targetValue = (int)Math.Round((value / 25.4) * dpi);

                        break;
                    }
                case BarTender.BtUnits.btUnitsCentimeters:
                    {
                        targetValue = (int)Math.Round((value / 2.54) * dpi);

                        break;
                    }
                case BarTender.BtUnits.btUnitsInches:
                    {
                        targetValue = (int)Math.Round(value * dpi);

                        break;
                    }
            }

            return targetValue;
        }

        /// <summary>
        /// Every preview is an 800 by 600 PNG file with sample values shown; ConvertFolder sets the
        /// file path for each label through Destination.
        /// </summary>
        private void SetSettings(MellaTor.SDK.ILabelPreviewSettings labelPreviewSettings)
        {
            // Initialize preview settings
            labelPreviewSettings.PreviewToFile = true;
            labelPreviewSettings.ImageFormat = "PNG";
            labelPreviewSettings.Width = 800;
            labelPreviewSettings.Height = 600;
            labelPreviewSettings.ShowSampleValues = true;

            // Set the side
            labelPreviewSettings.FormatPreviewSide = MellaTor.SDK.FormatPreviewSide.AdaptivePreview;
        }

        /// <summary>
        /// Creates the folder if needed and writes name.txt there, replacing an earlier report with
        /// the same base name. When an exception is given, its Message and DetailedMessage follow
        /// the text.
        /// </summary>
        private void WriteCompatibilityReport(string labelName, string message, string compatibilityDirectory, SDKException ex)
        {
            Directory.CreateDirectory(compatibilityDirectory);
            var textFile = System.IO.File.CreateText(compatibilityDirectory + "\\" + Path.GetFileNameWithoutExtension(labelName) + ".txt");
            textFile.WriteLine(message);

            if (ex != null)
            {
                textFile.WriteLine(ex.Message);
                textFile.WriteLine(ex.DetailedMessage);
            }

            textFile.Flush();
            textFile.Close();
        }

        /// <summary>
        /// While converting, this only hides the progress view and sets isCanceled. The worker
        /// stops at its next check, between files or folders, and RunWorkerCompleted then shows the
        /// results. Otherwise settings are saved and the form closes.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.closeButton.Text = "Close";
            if (this.isConverting)
            {
                this.UpdatePanelVisibility(false);
                this.isCanceled = true;
            }
            else
            {
                this.SaveSettings();
                this.Close();
            }
        }

        /// <summary>
        /// Saves the current paths, then rebuilds the results from disk instead of using the last
        /// run.
        /// </summary>
        private void ShowConversionResultsButton_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            this.ShowConversionResults(true);
        }

        /// <summary>
        /// The dialog opens at the current source folder when it exists. UpdateFolders runs even
        /// when the dialog is cancelled, which derives the destination again.
        /// </summary>
        private void BrowseSourceLocationButton_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(this.sourceFolderTextBox.Text) && Directory.Exists(this.sourceFolderTextBox.Text))
            {
                folderBrowserDialog1.SelectedPath = this.sourceFolderTextBox.Text;
            }

            if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.sourceFolderTextBox.Text = this.folderBrowserDialog1.SelectedPath;
            }

            this.UpdateFolders();
        }

        /// <summary>
        /// Shares folderBrowserDialog1 with the source button, so when the destination box holds no
        /// existing folder, the dialog opens at the path last picked in either dialog.
        /// </summary>
        private void BrowseDestinationButton_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(this.destinationFolderTextBox.Text) && Directory.Exists(this.destinationFolderTextBox.Text))
            {
                folderBrowserDialog1.SelectedPath = this.destinationFolderTextBox.Text;
            }

            if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.destinationFolderTextBox.Text = this.folderBrowserDialog1.SelectedPath;
            }

            this.UpdateFolders();
        }

        /// <summary>
        /// Leaving the text box derives the destination again from the typed source.
        /// </summary>
        private void SourceFolderTextBox_Leave(object sender, EventArgs e)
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
        /// This setting exists only as a file name: checking renames
        /// lib\IgnoreCompatibilityErrors.tmp to .dat, and unchecking renames .dat to .tmp, each
        /// replacing any file already at the target. Nothing happens when the file to rename is
        /// missing, and Form1_FormClosing renames the file back to .dat.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Change the checkbox state
            if (this.checkBox1.Checked == true)
            {
                // If checkbox checked rename to dat
                if (File.Exists(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.tmp"))
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.dat"))
                    {
                        File.Delete(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.dat");
                    }
                    File.Move(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.tmp", Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.dat");
                }
            }
            else
            {
                // If checkbox unchecked rename to tmp
                if (File.Exists(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.dat"))
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.tmp"))
                    {
                        File.Delete(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.tmp");
                    }
                    System.IO.File.Move(Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.dat", Directory.GetCurrentDirectory() + "/lib/IgnoreCompatibilityErrors.tmp");
                }
            }
        }

        /// <summary>
        /// Opens a fixed help page through the shell's default handler for web addresses.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://help.example/index.php?t=faq&id=307");
        }
    }
}
