using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace MellaTor.SDK
{
    /// <summary>
    /// Type used for representing properties of the label that is defined on the visual root element of the label.
    /// </summary>
    public interface ILabel : IDisposable
    {
        /// <summary>
        /// Gets the label settings. 
        /// </summary>
        ILabelSettings LabelSettings { get; }
        /// <summary>
        /// Gets the print settings.
        /// </summary>
        IPrintSettings PrintSettings { get; }
        /// <summary>
        /// Gets the list of conversion issues that might happen during loading of the label document.
        /// </summary>
        IList<string> ConversionIssues { get; }
        /// <summary>
        /// Gets the list of label variables.
        /// </summary>
        IVariableList Variables { get; }
        /// <summary>
        /// Gets the list of label functions.
        /// </summary>
        IFunctionList Functions { get; }
        /// <summary>
        /// Gets the list of label objects.
        /// </summary>
        ILabelObjectList LabelObjects { get; }
        /// <summary>
        /// Gets the list of data sets.
        /// </summary>
        IList<IDataSet> DataSets { get; }
        /// <summary>
        /// Gets the full path to the label file
        /// </summary>
        string FilePath { get; }
        /// <summary>
        /// Gets the label current revision. When loading older label document revision, this is set to the loaded revision, not the current one during saving.
        /// </summary>
        int Revision { get; }
        /// <summary>
        /// Gets the name of the current revision.
        /// </summary>
        string RevisionText { get; }
        /// <summary>
        /// Gets the label directory
        /// </summary>
        string Directory { get; }
        /// <summary>
        /// Gets the label file name.
        /// </summary>
        string FileName { get; }
        /// <summary>
        /// Gets the label author.
        /// </summary>
        string Author { get; }
        /// <summary>
        /// Gets the label description.
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Gets the label title.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Sets the variable values. Throws exception if variable or given type of value for variable is not supported
        /// </summary>
        /// <param name="variablesList"></param>
        /// <param name="ignoreMissingVariables"></param>
        void SetVariableValues(string variablesList, bool ignoreMissingVariables);

        /// <summary>
        /// Sets values for variables. The singleValue parameter contains XML definition of variables to overload.
        /// </summary>
        /// <param name="variablesList">String containing XML of all variables to overload for numbered prints</param>
        /// <param name="ignoreMissingVariables">If true then missing variables will be ignored, false - if variable not found exception will be thrown</param>
        void SetVariableValuesXml(string variablesList, bool ignoreMissingVariables);

        /// <summary>
        /// Overloads values for named variables. The variablesList parameter has to contain XML with variables and their new overloaded values.
        /// </summary>
        /// <param name="variablesList">String containing XML of all variables to overload for numbered prints</param>
        /// <param name="ignoreMissingVariables">If true then missing variables will be ignored, false - if variable not found exception will be thrown</param>
        void OverloadVariableValues(string variablesList, bool ignoreMissingVariables);

        /// <summary>
        /// Overloads values for variables. The variablesList parameter has to contain XML with variables and their new overloaded values.
        /// </summary>
        /// <param name="variablesList">String containing XML of all variables to overload for numbered prints</param>
        /// <param name="ignoreMissingVariables">If true then missing variables will be ignored, false - if variable not found exception will be thrown</param>
        void OverloadVariableValuesXml(string variablesList, bool ignoreMissingVariables);

        /// <summary>
        /// Method used for generating wysiwyg previews of the label with overloaded values of variables.
        /// </summary>
        /// <param name="settings">Label preview settings</param>
        /// <returns>Preview of label. Preview can be then displayed or stored anywhere</returns>
        object GetLabelPreview(ILabelPreviewSettings settings);

        /// <summary>
        /// Prints the label to the printer specified in Print Settings.
        /// </summary>
        /// <param name="quantity">Number of label copies to print.</param>
        /// <returns>Print request object, used for identification of print request.</returns>
        IPrintRequest Print(int quantity);

        /// <summary>
        /// Prints all label copies as stored in databases connected to the label.
        /// </summary>
        /// <returns>Print request object, used for identification of print request.</returns>
        IPrintRequest PrintAll();

        /// <summary>
        /// Prints the label to the printer specified in Print Settings in async mode.
        /// </summary>
        /// <param name="quantity">Number of label copies to print.</param>
        /// <returns>Print request object, used for identification of print request.</returns>
        IPrintRequest PrintAsync(int quantity);

        /// <summary>
        /// Prints all label copies as stored in databases connected to the label in async mode.
        /// </summary>
        /// <returns>Print request object, used for identification of print request.</returns>
        IPrintRequest PrintAllAsync();

        /// <summary>
        /// Prints the label to graphics objects.
        /// </summary>
        /// <param name="settings">Printing settings</param>
        /// <returns>Object that represents printed label and can be further processed by SDK.</returns>
        IPrintToGraphicsResult PrintToGraphics(IPrintToGraphicsSettings settings);

        /// <summary>
        /// Creates XML with all nlbl label technical information.
        /// </summary>
        /// <returns>XDocument with all label components.</returns>
        XDocument CreateXMLLabelInformation();

        /// <summary>
        /// Starts printing that will be divided to several discrete print services.
        /// </summary>
        /// <returns></returns>
        ISessionPrintRequest StartSessionPrint();

        /// <summary>
        /// Starts single session print request.
        /// </summary>
        /// <param name="quantity">Quantity of this particular print iteration</param>
        /// <param name="sessionPrintRequest">Print session object, that was returned by method StartSessionPrint</param>
        void SessionPrint(int quantity, ISessionPrintRequest sessionPrintRequest);

        /// <summary>
        /// Ends session print request.
        /// </summary>
        /// <param name="sessionPrintRequest">Print session object, that was returned by method StartSessionPrint</param>
        void EndSessionPrint(ISessionPrintRequest sessionPrintRequest);

        /// <summary>
        /// Clones the label to the in-memory object.
        /// </summary>
        /// <returns></returns>
        ILabel Clone();

        /// <summary>
        /// Saves the label as new document.
        /// </summary>
        /// <param name="fileName">File path</param>
        /// <param name="overwrite">Indicate if overwrite same file if it already exists.</param>
        void SaveAs(string fileName, bool overwrite = false);

        /// <summary>
        /// Stores label to the printer. The printer has to be printer that has onboard messaging.
        /// </summary>
        /// <param name="labelName">The label name override as stored in the printer</param>
        /// <param name="storeVariant">The variant to access the label stored in the printer</param>
        void StoreToPrinter(string labelName = null, string storeVariant = null);

        /// <summary>
        /// Creates label variant.
        /// </summary>
        /// <param name="outputFileName">The filename of the created variant.</param>
        /// <param name="printTimeDataSourceNames">Names of the data sources used for variant creation.</param>
        void CreateLabelVariant(string outputFileName, params string[] printTimeDataSourceNames);
    }
}
