using System;
using System.IO;
using System.Reflection;

namespace MellaTor.SDK
{
    /// <summary>
    /// Factory class used to access <see cref="PrintEngine">Print Engine object</see>.
    /// Used only from .NET and COM applications (does not expose information to SOAP and REST clients)
    /// </summary>
    public static class PrintEngineFactory
    {
        /// <summary>
        /// Gets or sets the path to the sdk files
        /// </summary>
        public static string SDKFilesPath
        {
            get
            {
                // A path assigned through the setter wins. Otherwise the install folders are
                // probed in a fixed order and the first one that exists is returned.
                if (string.IsNullOrEmpty(sdkFilesPath))
                {
                    string basePath;
                    // On a 64-bit OS a 32-bit process would get the x86 Program Files folder from
                    // GetFolderPath, so the native folder is read from ProgramW6432 instead.
                    if (Environment.Is64BitOperatingSystem)
                    {
                        basePath = Environment.GetEnvironmentVariable("ProgramW6432");
                    }
                    else
                    {
                        basePath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                    }

                    // Probing stops at the first match, so a Quavifen install takes precedence
                    // over any MellaTor install.
                    var path = Path.Combine(basePath, "Quavifen\\Quavifen\\bin.net\\");
                    if (Directory.Exists(path))
                        return path;

                    path = Path.Combine(basePath, "MellaTor\\MellaTor\\bin.net\\");
                    if (Directory.Exists(path))
                        return path;

                    path = Path.Combine(basePath, "MellaTor\\MellaTor 10\\bin.net\\");
                    if (Directory.Exists(path))
                        return path;

                    path = Path.Combine(basePath, "MellaTor\\MellaTor 2019\\bin.net\\");
                    if (Directory.Exists(path))
                        return path;

                    path = Path.Combine(basePath, "MellaTor\\MellaTor 2017\\bin.net\\");
                    if (Directory.Exists(path))
                        return path;
                }
                // The probed path is never cached. When nothing matches and nothing was set, the
                // result is null, and the caller throws PathToSDKFilesNotProvided.
                return sdkFilesPath;
            }
            set
            {
                sdkFilesPath = value;
            }
        }

        /// <summary>
        /// Gets a singleton instance of Print Engine
        /// </summary>
        public static IPrintEngine PrintEngine
        {
            get
            {
                return GetPrintEngine();
            }
        }

        //singleton instance of PrintEngine
        static IPrintEngine printEngine;
        //in order to achieve thread safe singleton
        static object syncObject = new object();
        static Assembly sdkNetAssembly;
        static string sdkFilesPath;

        /// <summary>
        /// Gets Print engine instance and caches it in static field
        /// </summary>
        /// <returns>Instance of PrintEngine</returns>
        static IPrintEngine GetPrintEngine()
        {
            // Double-checked locking: the outer check skips the lock once the engine exists, and
            // the inner check stops two threads from both loading it.
            if (printEngine == null)
            {
                lock (syncObject)
                {
                    if (printEngine == null)
                    {
                        if (string.IsNullOrEmpty(SDKFilesPath))
                            throw new SDKException(SDKErrorCode.PathToSDKFilesNotProvided, "Path to SDK files was not provided before calling GetPrintEngine.");

                        var fileName = Path.Combine(SDKFilesPath, "SDK.NET.dll");
                        // We load just assembly name to go through the binding process again. This will force the .NET framework to
                        // reload SDK.NET because the previous environment (e.g. SDK.Console project) may have created correct assemblies but not with the needed permissions and evidence.
                        var assemblyName = AssemblyName.GetAssemblyName(fileName);
                        // Loading by assembly name lets the normal binding rules resolve
                        // SDK.NET.dll, rather than loading from the raw file path.
                        sdkNetAssembly = AppDomain.CurrentDomain.Load(assemblyName);
                        // The engine type and its static Instance property are found through
                        // reflection. If either is missing, the null result leads to a
                        // NullReferenceException.
                        printEngine = (IPrintEngine)sdkNetAssembly.GetType("MellaTor.SDK.PrintEngine").GetProperty("Instance").GetValue(null, null);
                    }
                }
            }
            return printEngine;
        }
    }
}
