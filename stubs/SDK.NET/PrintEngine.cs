// STAND-IN: the print engine SDK.NET.dll cannot be had. This plain replacement implements the
// SDK's IPrintEngine and ILabel for what the label converter calls: it keeps settings, opens a
// label file (any file with content; an empty or unreadable one gives an SDKException), applies
// variable values, draws a blank preview of the requested size and saves the converted label as
// the label's text with the variable values set on it. It renders nothing and knows no label
// format. Members no caller reaches throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Linq;

namespace MellaTor.SDK
{
    public class PrintEngine : IPrintEngine
    {
        private readonly Dictionary<string, object> settings = new Dictionary<string, object>();

        public static PrintEngine Instance { get; } = new PrintEngine();

        public bool OverrideFields { get; set; }
        public string TraceFile { get; set; }
        public IControlCenterProperties ControlCenterProperties { get; } = new ControlCenterProperties();
        public IAuthenticationSettings AuthenticationSettings => throw new NotSupportedException();
        public IList<IPrinter> Printers => throw new NotSupportedException();
        public IPrintServiceSettings PrintServiceSettings => throw new NotSupportedException();
        public bool Initialized { get; private set; }

        public void Initialize()
        {
            Initialized = true;
        }

        public void Shutdown()
        {
            Initialized = false;
        }

        public object GetSetting(string key)
        {
            object value;
            return settings.TryGetValue(key, out value) ? value : null;
        }

        public void SetSetting(string key, object value)
        {
            settings[key] = value;
        }

        public ILabel OpenLabel(string labelFileName)
        {
            if (!Initialized)
                throw new SDKException(SDKErrorCode.SDKNotInitialized, "The print engine is not initialized.");

            string text;
            try
            {
                text = File.ReadAllText(labelFileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                throw new SDKException(SDKErrorCode.LabelLoadError, "Cannot read label file " + labelFileName + ": " + ex.Message);
            }

            if (text.Trim().Length == 0)
                throw new SDKException(SDKErrorCode.NoLabelsInTheDocument, "The file " + labelFileName + " holds no label.");

            return new Label(labelFileName, text);
        }

        public ILabel OpenLabel(Stream labelStream, string relativeItemsPath = null) => throw new NotSupportedException();
        public ILabel OpenLabel(Stream labelStream, string relativeItemsPath, string revision) => throw new NotSupportedException();
        public ISolution OpenSolution(Stream solutionStream, string relativeItemsPath = null) => throw new NotSupportedException();
        public ISolution OpenSolution(Stream solutionStream, string relativeItemsPath, string revision) => throw new NotSupportedException();
        public ISolution OpenSolution(string solutionFileName) => throw new NotSupportedException();

        public IDocumentStorage GetDocumentStorage()
        {
            throw new SDKException(SDKErrorCode.UnableToConnectToDocumentStorage, "No document storage at " + ControlCenterProperties.ControlCenterUrl);
        }
    }

    public class ControlCenterProperties : IControlCenterProperties
    {
        public string ControlCenterUrl { get; set; } = string.Empty;
        public bool IsPrintLoggingEnabled { get; set; }
        public bool IsPrintLoggingCompleted => throw new NotSupportedException();
        public void Login(string username, string password) => throw new NotSupportedException();
    }

    public class Label : ILabel
    {
        private readonly string text;
        private string variableValues = string.Empty;

        public Label(string filePath, string text)
        {
            FilePath = filePath;
            this.text = text;
        }

        public string FilePath { get; }
        public string Directory => Path.GetDirectoryName(FilePath);
        public string FileName => Path.GetFileName(FilePath);
        public IList<string> ConversionIssues { get; } = new List<string>();

        public void SetVariableValues(string variablesList, bool ignoreMissingVariables)
        {
            variableValues = variablesList;
        }

        public object GetLabelPreview(ILabelPreviewSettings settings)
        {
            using (var bitmap = new Bitmap(settings.Width, settings.Height))
            using (var stream = new MemoryStream())
            {
                using (var graphics = Graphics.FromImage(bitmap))
                    graphics.Clear(Color.White);
                bitmap.Save(stream, ImageFormat.Png);
                if (!settings.PreviewToFile)
                    return stream.ToArray();
                using (var file = new FileStream(settings.Destination, FileMode.Create))
                    stream.WriteTo(file);
                return settings.Destination;
            }
        }

        public void SaveAs(string fileName, bool overwrite = false)
        {
            if (File.Exists(fileName) && !overwrite)
                throw new SDKException(SDKErrorCode.FileAlreadyExist, "The file " + fileName + " already exists.");
            using (var writer = new StreamWriter(new FileStream(fileName, FileMode.Create)))
            {
                writer.WriteLine(text.TrimEnd());
                writer.Write(variableValues);
            }
        }

        public void Dispose()
        {
        }

        public ILabelSettings LabelSettings => throw new NotSupportedException();
        public IPrintSettings PrintSettings => throw new NotSupportedException();
        public IVariableList Variables => throw new NotSupportedException();
        public IFunctionList Functions => throw new NotSupportedException();
        public ILabelObjectList LabelObjects => throw new NotSupportedException();
        public IList<IDataSet> DataSets => throw new NotSupportedException();
        public int Revision => throw new NotSupportedException();
        public string RevisionText => throw new NotSupportedException();
        public string Author => throw new NotSupportedException();
        public string Description => throw new NotSupportedException();
        public string Title => throw new NotSupportedException();
        public void SetVariableValuesXml(string variablesList, bool ignoreMissingVariables) => throw new NotSupportedException();
        public void OverloadVariableValues(string variablesList, bool ignoreMissingVariables) => throw new NotSupportedException();
        public void OverloadVariableValuesXml(string variablesList, bool ignoreMissingVariables) => throw new NotSupportedException();
        public IPrintRequest Print(int quantity) => throw new NotSupportedException();
        public IPrintRequest PrintAll() => throw new NotSupportedException();
        public IPrintRequest PrintAsync(int quantity) => throw new NotSupportedException();
        public IPrintRequest PrintAllAsync() => throw new NotSupportedException();
        public IPrintToGraphicsResult PrintToGraphics(IPrintToGraphicsSettings settings) => throw new NotSupportedException();
        public XDocument CreateXMLLabelInformation() => throw new NotSupportedException();
        public ISessionPrintRequest StartSessionPrint() => throw new NotSupportedException();
        public void SessionPrint(int quantity, ISessionPrintRequest sessionPrintRequest) => throw new NotSupportedException();
        public void EndSessionPrint(ISessionPrintRequest sessionPrintRequest) => throw new NotSupportedException();
        public ILabel Clone() => throw new NotSupportedException();
        public void StoreToPrinter(string labelName = null, string storeVariant = null) => throw new NotSupportedException();
        public void CreateLabelVariant(string outputFileName, params string[] printTimeDataSourceNames) => throw new NotSupportedException();
    }
}
