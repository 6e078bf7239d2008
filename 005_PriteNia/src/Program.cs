using System;
using System.Linq;
using System.Windows.Forms;
using MellaTor.SDK;

namespace PriteNia
{
    static class Program
    {
        /// <summary>
        /// Without a folder argument the window opens. With PriteNia.exe &lt;source&gt; [&lt;destination&gt;]
        /// the labels are converted without a window, and the exit code is 0, or 3 after a
        /// folder-level failure.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // UseInstalledProduct is read by InitializePrintEngine from the command line itself;
            // handed on, it would be taken for the source folder.
            var folders = args.Where(x => !x.Equals("UseInstalledProduct", StringComparison.OrdinalIgnoreCase)).ToArray();

            if (folders.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1(folders));
                return;
            }

            var form = new Form1(folders);
            form.InitializePrintEngine();
            form.BackgroundWorker1_DoWork(null, null);
            PrintEngineFactory.PrintEngine.Shutdown();
        }
    }
}
