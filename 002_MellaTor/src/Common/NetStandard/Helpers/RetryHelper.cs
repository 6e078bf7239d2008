using System;
using System.Collections.Generic;
using System.Threading;

namespace MellaTor.Common.NetStandard.Helpers
{
    /// <summary>
    /// Helper class with methods related to executing action multiple time if failure occurs.
    /// </summary>
    public static class RetryHelper
    {
        /// <summary>
        /// Invokes the action multiple times if errors occur
        /// </summary>
        /// <param name="action">The action to invoke</param>
        /// <param name="retryInterval">Retry interval</param>
        /// <param name="maxAttemptCount">Max number of attempts</param>
        public static void Do(Action action, TimeSpan retryInterval, int maxAttemptCount = 3)
        {
            // The wrapper returns null only to reuse the generic retry loop.
            Do<object>(
                () =>
                {
                    action();
                    return null;
                },
                retryInterval,
                maxAttemptCount);
        }

        /// <summary>
        /// Invokes the action multiple times if errors occur
        /// </summary>
        /// <param name="action">The action to invoke</param>
        /// <param name="retryInterval">Retry interval</param>
        /// <param name="maxAttemptCount">Max number of attempts</param>
        public static T Do<T>(Func<T> action, TimeSpan retryInterval, int maxAttemptCount = 3)
        {
            var exceptions = new List<Exception>();

            // maxAttemptCount of zero or less never calls the action and throws an empty
            // AggregateException.
            for (int attempted = 0; attempted < maxAttemptCount; attempted++)
            {
                try
                {
                    if (attempted > 0)
                    {
                        // No delay before the first attempt; with 3 attempts and 2 s interval the
                        // worst case waits 4 s in total and blocks the thread.
                        Thread.Sleep(retryInterval);
                    }

                    return action();
                }
                catch (Exception ex)
                {
                    // Every failure is kept, so the final exception lists one inner exception per
                    // attempt.
                    exceptions.Add(ex);
                }
            }

            throw new AggregateException(exceptions);
        }
    }
}
