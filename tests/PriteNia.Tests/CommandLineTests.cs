/*
 * Starts the built PriteNia.exe as a child process under mono with MONO_IOMAP=all. It checks the
 * files written and the exit code for a whole folder-tree conversion and for failures at folder
 * level. Each test instance works in its own temporary folder, deleted with its contents in
 * Dispose.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace PriteNia.Tests
{
    /// <summary>
    /// Runs PriteNia.exe as its users do: under Mono with MONO_IOMAP=all, from the exe's folder.
    /// </summary>
    public class CommandLineTests : IDisposable
    {
        private readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(this.root, true);
        }

        private static int RunPriteNia(params string[] args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PriteNia.exe");
            // Each argument is wrapped in quotes so a path reaches the program as one argument.
            // The working directory is the exe's folder.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + String.Join(" ", args.Select(x => "\"" + x + "\""))) { UseShellExecute = false, RedirectStandardError = true, WorkingDirectory = Path.GetDirectoryName(exe) };
            // MONO_IOMAP=all lets Mono accept Windows-style paths and match file names regardless
            // of case.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                // Standard error is read to its end before waiting, so a full pipe cannot stall
                // the child while the test waits for it to exit.
                var errors = process.StandardError.ReadToEnd();
                Assert.True(process.WaitForExit(120000), "PriteNia.exe did not finish");
                // Exit code 1 fails the test with the captured error text as its message. Any
                // other code is returned for the caller to check.
                Assert.True(process.ExitCode != 1, errors);
                return process.ExitCode;
            }
        }

        [Fact]
        public void ConvertsTheFolderTree()
        {
            // A colon in the source path and a WebDAV folder without an '@' marker in the
            // destination are kept as they are.
            var source = Path.Combine(this.root, "src:1");
            var destination = Path.Combine(this.root, "DavWWWRoot", "dst");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "a.lbl"), "label A");
            File.WriteAllText(Path.Combine(source, "variabledata.txt"), "Name=\"value\"");
            File.WriteAllText(Path.Combine(source, "empty.lbl"), String.Empty);
            File.WriteAllText(Path.Combine(source, "sub", "b.btw"), "label B");

            // The switch comes first: were it handed on, it would be taken for the source folder.
            Assert.Equal(0, RunPriteNia("useinstalledproduct", source, destination));

            // The contents of variabledata.txt end up in the label beside it, but not in the label
            // in the subfolder.
            var converted = File.ReadAllText(Path.Combine(destination, "a.nlbl"));
            Assert.Contains("label A", converted);
            Assert.Contains("Name=\"value\"", converted);
            Assert.DoesNotContain("Name", File.ReadAllText(Path.Combine(destination, "sub", "b.nlbl")));
            // A preview and an "_original" preview are written per label in a LabelPreviews folder
            // beside the converted label.
            using (var preview = new Bitmap(Path.Combine(destination, "LabelPreviews", "a.png")))
            {
                Assert.Equal(new Size(800, 600), preview.Size);
            }
            Assert.True(File.Exists(Path.Combine(destination, "LabelPreviews", "a_original.png")));
            Assert.True(File.Exists(Path.Combine(destination, "sub", "LabelPreviews", "b.png")));

            // An empty label yields no .nlbl, only a compatibility report that opens with the
            // failure text.
            Assert.False(File.Exists(Path.Combine(destination, "empty.nlbl")));
            Assert.StartsWith("The label could not be converted.", File.ReadAllText(Path.Combine(destination, "CompatibilityReport", "empty.txt")));
        }

        [Fact]
        public void ExitsWithThreeAfterAFolderLevelFailure()
        {
            var source = Path.Combine(this.root, "src");
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "a.lbl"), "label A");
            var destination = Path.Combine(this.root, new string('d', 250));

            // The preview folder's path is too long.
            Assert.Equal(3, RunPriteNia(source, destination));
            // Exit code 3 comes with no destination folder left behind.
            Assert.False(Directory.Exists(destination));

            // The source folder does not exist.
            var missing = Path.Combine(this.root, "missing");
            Assert.Equal(3, RunPriteNia(missing, Path.Combine(this.root, "out")));
            Assert.False(Directory.Exists(Path.Combine(this.root, "out")));
        }
    }
}
