// STAND-IN: the vendor's licensing library com.sntl.lspmgmtinit cannot be had. This licensing
// stand-in always refuses: create reports a failure status and creates no licence persistence.
// Dispose and cleanup never throw.
using System;

namespace com.sntl.lspmgmtinit
{
    public class LsPmgmtContext : IDisposable
    {
        /// <summary>The status create reports: the stand-in never succeeds.</summary>
        public const int StatusRefused = 1;

        public LsPmgmtContext(int flags)
        {
        }

        public int create(string path)
        {
            return StatusRefused;
        }

        public void Dispose()
        {
        }
    }

    public class LsPmgmtException : Exception
    {
        private readonly int statusCode;

        public LsPmgmtException(int statusCode, string message) : base(message)
        {
            this.statusCode = statusCode;
        }

        public int getStatusCode()
        {
            return statusCode;
        }
    }

    public static class LsPmgmtAPI
    {
        public static void cleanup()
        {
        }
    }
}
