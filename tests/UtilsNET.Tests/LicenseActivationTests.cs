/*
 * Runs the deactivation entry point of the licence activation code against a local test server on
 * a free loopback port. It checks the integer result and the ANSI text written into an unmanaged
 * buffer, both for each kind of refusal and for an unreachable server. It also checks that the
 * logger appends only to a log file that already exists. Each server test gets its own port from
 * FreePort and disposes the server when it finishes.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Utils.NET;
using Utils.NET.LicenseActivationService;
using Xunit;

namespace UtilsNET.Tests
{
    public class LicenseActivationTests
    {
        /// <summary>
        /// Binding to port 0 lets the operating system choose an unused port. The listener is
        /// stopped at once so the number can be given to a server or, in the unreachable case, to a
        /// URL where nothing listens.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Calls DeactivateKeyDotNET as lblinstall.dll does, with a zeroed 260-byte message buffer.
        /// </summary>
        private static int Deactivate(string url, out string message)
        {
            var buffer = Marshal.AllocHGlobal(260);
            try
            {
                // AllocHGlobal leaves the memory uninitialised, so it is zero-filled first.
                // PtrToStringAnsi stops at the first zero byte, so the message is empty when
                // nothing is written, which the unreachable-server test expects.
                Marshal.Copy(new byte[260], 0, buffer, 260);
                var result = LicenseActivation.DeactivateKeyDotNET("KEY-1234", url, "en", buffer);
                message = Marshal.PtrToStringAnsi(buffer);
                return result;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        [Fact]
        public void TheLicenceServerRefusesTheDeactivation()
        {
            var port = FreePort();
            using (new LicenseActivationServer.LicenseActivationServer(port))
            {
                // With no ErrorCode assigned, the server refuses with
                // LicenseKeyIsNotFoundInDatabase, which must map to -3 and appear by name after a
                // fixed prefix.
                Assert.Equal(-3, Deactivate("http://127.0.0.1:" + port + "/", out var message));
                Assert.Equal("The licence server refused the call: LicenseKeyIsNotFoundInDatabase", message);
            }
        }

        [Fact]
        public void EachRefusalCodeMapsToItsResult()
        {
            var port = FreePort();
            using (var server = new LicenseActivationServer.LicenseActivationServer(port))
            {
                // One server is reused and its ErrorCode is changed before each call, so each pair
                // checks a single refusal; for example, ActivationLimitReached must give -1 and a
                // message ending in that name.
                foreach (var refusal in new[] { Tuple.Create(ActivationErrorCode.LicenseKeyWasAlreadyDeactivated, -2), Tuple.Create(ActivationErrorCode.LicenseKeyIsNotValidForDeactivation, -4), Tuple.Create(ActivationErrorCode.LicenseKeyWasNotActivatedYetAndCanNotBeDeactivated, -5), Tuple.Create(ActivationErrorCode.ActivationLimitReached, -1) })
                {
                    server.ErrorCode = refusal.Item1;
                    Assert.Equal(refusal.Item2, Deactivate("http://127.0.0.1:" + port + "/", out var message));
                    Assert.EndsWith(refusal.Item1.ToString(), message);
                }
            }
        }

        [Fact]
        public void NoServerAtTheUrlGivesMinusSixAndNoMessage()
        {
            // The port was just found free and nothing listens on it, so the call cannot connect;
            // that failure must give -6 and leave the buffer as an empty string.
            Assert.Equal(-6, Deactivate("http://127.0.0.1:" + FreePort() + "/", out var message));
            Assert.Equal(String.Empty, message);
        }

        [Fact]
        public void TheLogIsWrittenOnlyWhereItExists()
        {
            var log = Path.Combine(Path.GetTempPath(), "lblinstall.log");
            // Deleting the file first means WriteLogEx finds no log and must not create one.
            File.Delete(log);
            Logging.WriteLogEx("not written");
            Assert.False(File.Exists(log));

            File.WriteAllText(log, String.Empty);
            try
            {
                Logging.WriteLogEx("written");
                // Only the end of the log line is checked, so any text written before the caller
                // tag is not tested.
                Assert.EndsWith("Logging.WriteLogEx - written" + Environment.NewLine, File.ReadAllText(log));
            }
            finally
            {
                File.Delete(log);
            }
        }
    }
}
