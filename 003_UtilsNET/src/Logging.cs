using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Utils.NET
{
    public static class Logging
    {
        /// <summary>
        /// Frames logged through here show Logging.WriteLogEx as the caller, since WriteLog tags
        /// its direct caller.
        /// </summary>
        public static void WriteLogEx([MarshalAs(UnmanagedType.LPStr)] String messageToLog)
        {
            LogTools.WriteLog(messageToLog);
        }
    }

    /// <summary>
    /// Logging tools.
    /// </summary>
    public static class LogTools
    {
        /// <summary>
        /// Full path to the log file.
        /// </summary>
        private static String logFile;
        /// <summary>
        /// Name of the file where log is built in.
        /// </summary>
        private readonly static String logFileName = "lblinstall.log";

        /// <summary>
        /// Write a message to the log.
        /// </summary>
        /// <param name="messageToLog">Message string</param>
        internal static void WriteLog(String messageToLog)
        {
            // This runs on every call, so logging begins as soon as lblinstall.log exists. Nothing
            // here ever creates the file.
            InitializeLogTools();

            if (logFile != null)
            {
                // Any logging failure is swallowed so it can never change the caller's result.
                try
                {
                    StackFrame stackFrame = new StackFrame(1);
                    MethodBase method = stackFrame.GetMethod();
                    String fileName = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
                    String methodName = method.Name;
                    String className = method.DeclaringType.Name;

                    File.AppendAllText(
                        logFile,
                        $"{DateTime.Now.ToString()} {fileName} - {className}.{methodName} - {messageToLog}{Environment.NewLine}");
                }
                catch
                {
                    ///
                    /// Do nothing.
                    ///
                }
            }
        }

        /// <summary>
        /// Initialize log path for log tools.
        /// </summary>
        public static void InitializeLogTools()
        {
            String logPath = null;

            logPath = System.IO.Path.Combine(Path.GetTempPath(), logFileName);
            // A copy in the temp directory takes precedence.
            if (File.Exists(logPath))
            {
                logFile = logPath;
                return;
            }

            // BaseDirectory usually ends with a separator, and then GetParent returns that
            // directory itself.
            logPath = System.IO.Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName, logFileName);
            if (File.Exists(logPath))
            {
                logFile = logPath;
            }
        }
    }
}
