/*
 * Runs the built initialization executable under mono with no arguments. It checks that the
 * program prints the failure line with error code 1 on standard output yet exits with code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace SentinelLicensingInitialization.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ReportsTheRefusedInitializationAndExitsWithZero()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SentinelLicensingInitialization.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
            {
                // Standard output is read to its end before waiting, so the child cannot stall on
                // a full pipe within the 60 s limit.
                var output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));

                // Trim removes the line break after the message.
                Assert.Equal("Sentinel Licensing Initialization failed with error code: 1", output.Trim());
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
