using System.Collections.Generic;
using System.IO;

namespace MellaTor.SDK
{
    /// <summary>
    /// Main SDK interface object for all .NET 4.x (or higher) applications
    /// </summary>
    public interface IPrintEngine
    {
        /// <summary>
        /// This member has no documentation comment.
        /// </summary>
        bool OverrideFields { get; set; }
        /// <summary>
        /// Gets or sets path to trace file
        /// </summary>
        string TraceFile { get; set; }

        /// <summary>
        /// Gets Control Center Properties
        /// </summary>
        IControlCenterProperties ControlCenterProperties { get; }

        /// <summary>
        /// Gets the object that holds static information about authentication information.
        /// </summary>
        IAuthenticationSettings AuthenticationSettings { get; }

        /// <summary>
        /// Returns the list of all devices, available in the Print Engine
        /// </summary>
        IList<IPrinter> Printers { get; }

        /// <summary>
        /// Gets value indicating whether runtime was properly initialized.
        /// </summary>
        bool Initialized { get; }

        /// <summary>
        /// Import Label Document from Stream object.
        /// </summary>
        /// <param name="labelStream">Label Document in Stream object</param>
        /// <param name="relativeItemsPath">Relative path of external items, which are relative to label file location</param>
        /// <returns>Label wrapper object with properties and methods about label Document</returns>
        ILabel OpenLabel(Stream labelStream, string relativeItemsPath = null);

        /// <summary>
        /// Import Label Document from Stream object.
        /// </summary>
        /// <param name="labelStream">Label Document in Stream object</param>
        /// <param name="relativeItemsPath">Relative path of external items, which are relative to label file location</param>
        /// <param name="revision">Revision number or Revision Guid</param>
        /// <returns>Label wrapper object with properties and methods about label Document</returns>
        ILabel OpenLabel(Stream labelStream, string relativeItemsPath, string revision);

        /// <summary>
        /// Import Label Document from File.
        /// </summary>
        /// <param name="labelFileName">Label Document Path</param>
        /// <returns>Label wrapper object with properties and methods about label Document</returns>
        ILabel OpenLabel(string labelFileName);

        /// <summary>
        /// Import Solution Document from Stream object.
        /// </summary>
        /// <param name="solutionStream">Solution Document in Stream object</param>
        /// <param name="relativeItemsPath">Relative path of external items, which are relative to label file location</param>
        /// <returns>Solution wrapper object with properties and methods about solution Document</returns>
        ISolution OpenSolution(Stream solutionStream, string relativeItemsPath = null);

        /// <summary>
        /// Import Solution Document from Stream object.
        /// </summary>
        /// <param name="solutionStream">Solution Document in Stream object</param>
        /// <param name="relativeItemsPath">Relative path of external items, which are relative to label file location</param>
        /// <param name="revision">Revision number or Revision Guid</param>
        /// <returns>Solution wrapper object with properties and methods about solution Document</returns>
        ISolution OpenSolution(Stream solutionStream, string relativeItemsPath, string revision);

        /// <summary>
        /// Import Solution Document from File.
        /// </summary>
        /// <param name="solutionFileName">Solution Document Path</param>
        /// <returns>Solution wrapper object with properties and methods about solution Document</returns>
        ISolution OpenSolution(string solutionFileName);

        /// <summary>
        /// Gets document storage for enterprise users.
        /// </summary>
        /// <returns></returns>
        IDocumentStorage GetDocumentStorage();

        /// <summary>
        /// Specifies print server (aka Print Engine wrapper service) specific settings.
        /// </summary>
        IPrintServiceSettings PrintServiceSettings { get; }

        /// <summary>
        /// Initialize the runtime
        /// </summary>
        void Initialize();

        /// <summary>
        /// Destroys the Print Engine object.
        /// </summary>
        void Shutdown();

        /// <summary>
        /// Gets the preset captured through the Druid API.
        /// </summary>
        /// <param name="key">Name of the parameter</param>
        /// <returns>parameter value</returns>
        /// <remarks>Methods which interact with the DruidForge API are obsolete. Please use regular MellaTor SDK API for any new integration.</remarks>
        object GetSetting(string key);

        /// <summary>
        /// Sets the preset captured through the Druid API. This method will affect only the subsequent executions of DruidForge;
        /// it won't affect the settings in this document.
        /// </summary>
        /// <param name="key">Name of the parameter</param>
        /// <param name="value">parameter value</param>
        /// <remarks>Methods which interact with the DruidForge API are obsolete. Please use regular MellaTor SDK API for any new integration.</remarks>
        void SetSetting(string key, object value);
    }
}
