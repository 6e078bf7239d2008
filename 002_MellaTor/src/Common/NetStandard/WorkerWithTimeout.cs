/*
 * Runs an async work function repeatedly until an optional exit check accepts its result, pausing
 * between attempts, and stops once a fixed timeout elapses. DoWorkAsync starts a one-shot timer
 * that cancels a shared token source on timeout, links that token with the caller's token, and
 * hands the linked token to the retry loop and to the work function. Cancellation caused by the
 * timeout yields the default of TResult, while cancellation of only the caller's token is
 * rethrown. The timeout token source is created once per instance and never reset, so after a
 * timeout has fired, later calls on the same instance start already cancelled.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MellaTor.Common.NetStandard
{
    public class WorkerWithTimeout : IDisposable
    {
        private readonly TimeSpan timeout;
        private readonly TimeSpan sleepDuration;
        /// <summary>
        /// Cancelled by the timer callback or by Dispose, and shared by every call on this
        /// instance.
        /// </summary>
        private readonly CancellationTokenSource timeoutTokenSource;
        private Timer timer;

        public WorkerWithTimeout(TimeSpan timeout, TimeSpan sleepDuration)
        {
            this.timeout = timeout;
            this.sleepDuration = sleepDuration;
            timeoutTokenSource = new CancellationTokenSource();
        }

        public async Task<TResult> DoWorkAsync<TResult>(Func<CancellationToken, Task<TResult>> doWorkFuncAsync, CancellationToken cancellationToken)
        {
            // A null exit check makes the loop return the first result.
            return await DoWorkAsync(doWorkFuncAsync, null, cancellationToken);
        }

        public async Task<TResult> DoWorkAsync<TResult>(Func<CancellationToken, Task<TResult>> doWorkFuncAsync, Func<TResult, CancellationToken, bool> exitFuncAsync, CancellationToken cancellationToken)
        {
            CancellationToken timeoutToken = timeoutTokenSource.Token;
            CancellationToken externalToken = cancellationToken;
            // An infinite period makes the timer fire once, after the timeout.
            timer = new Timer(CancelAfterTimeout, null, timeout, Timeout.InfiniteTimeSpan);

            using (CancellationTokenSource linkedCts = CancellationTokenSource.CreateLinkedTokenSource(timeoutToken, externalToken))
            {
                try
                {
                    TResult result = await DoWorkInternalAsync(doWorkFuncAsync, exitFuncAsync, linkedCts.Token);
                    return result;
                }
                catch (OperationCanceledException)
                {
                    // If both tokens are cancelled, the timeout takes precedence and no exception
                    // propagates.
                    if (!timeoutToken.IsCancellationRequested && externalToken.IsCancellationRequested)
                    {
                        externalToken.ThrowIfCancellationRequested();
                    }
                }
                // Reached only after a timeout, giving null for reference types and zero for
                // numbers.
                return await Task.FromResult<TResult>(default);
            }
        }

        public void Dispose()
        {
            timeoutTokenSource?.Cancel();
            timeoutTokenSource?.Dispose();
            timer?.Dispose();
        }

        private async Task<TResult> DoWorkInternalAsync<TResult>(Func<CancellationToken, Task<TResult>> doWorkFuncAsync, Func<TResult, CancellationToken, bool> exitFuncAsync, CancellationToken cancellationToken)
        {
            TResult result = default;

            while (true)
            {
                // Checked before each attempt, so a cancelled token stops the loop before the work
                // function runs again.
                if (cancellationToken.IsCancellationRequested)
                {
                    timer?.Dispose();
                    cancellationToken.ThrowIfCancellationRequested();
                }

                result = await doWorkFuncAsync(cancellationToken);

                // With no exit check the first result is returned.
                if (exitFuncAsync == null || exitFuncAsync(result, cancellationToken))
                {
                    timer?.Dispose();
                    return await Task.FromResult<TResult>(result);
                }

                // The delay ignores the token, so cancellation during a pause is seen only at the
                // next check.
                await Task.Delay(sleepDuration);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, possibly while an attempt is still running.
        /// </summary>
        private void CancelAfterTimeout(object state)
        {
            timeoutTokenSource?.Cancel();
            timer?.Dispose();
        }
    }
}
