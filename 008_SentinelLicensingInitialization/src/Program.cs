/*
 * Creates a licensing management context with argument 1 and a null string, prints the resulting
 * status, then disposes the context, runs the API cleanup and ends the process.
 */
using System;
using com.sntl.lspmgmtinit;

namespace SentinelLicensingInitialization
{
    class Program
    {
        static void Main(string[] args)
        {
            LsPmgmtContext lsPmgmtContext = null;

            try
            {
                lsPmgmtContext = new LsPmgmtContext(1);
                // A returned status of 0 prints the success message; any other value is printed as
                // an error code.
                int statusCode = lsPmgmtContext.create((string)null);
                Console.WriteLine(statusCode == 0 ? "Sentinel Licensing Initialization completed successfully." : $"Sentinel Licensing Initialization failed with error code: {statusCode}");
            }
            catch (LsPmgmtException ex)
            {
                int statusCode = ex.getStatusCode();
                // Status 510009 from the exception prints nothing; every other status is reported.
                if (statusCode != 510009)
                {
                    Console.WriteLine($"Sentinel Licensing Initialization failed with error code: {statusCode}");
                }
            }
            catch (DllNotFoundException dllEx)
            {
                Console.WriteLine("Sentinel Licensing Initialization failed due to a missing DLL.");
                Console.WriteLine(dllEx.Message);
                // A missing native library ends the process here with exit code 1.
                Environment.Exit(1);
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: " + ex.Message);
            }
            finally
            {
                // The context stays null if the constructor threw, so disposal is skipped then.
                lsPmgmtContext?.Dispose(); // Ensure the object is disposed
                LsPmgmtAPI.cleanup();
                // Paths that reach this line end with exit code 0, even after a failure was
                // printed.
                Environment.Exit(0);
            }
        }

    }
}
