/*
 * Wraps one action in an unstarted task with its own cancellation source and a new Guid id. The
 * caller must start the task, and Dispose cancels the source and then disposes it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace LordeTo.DalneVex.BackgroundJobs
{
    public class BackgroundJobTask : IDisposable
    {
        public BackgroundJobTask(Action<CancellationToken> pAction)
        {
            JobId = Guid.NewGuid();

            CancellationTokenSource = new CancellationTokenSource();

            // The token is also passed to the Task constructor, so a cancel that arrives before
            // the action begins ends the task cancelled without running the action.
            Task = new Task(() =>
            {
                try
                {
                    pAction.Invoke(CancellationTokenSource.Token);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print($"Error within task {JobId}: {ex.Message}");
                    // Rethrows so the task ends faulted and the maintainer raises
                    // BackgroundJobFailed, or cancelled with BackgroundJobCancelled when the job
                    // throws for its own token.
                    throw;
                }
            }, CancellationTokenSource.Token);
        }

        public Task Task { get; private set; }

        public CancellationTokenSource CancellationTokenSource { get; private set; }

        public Guid JobId { get; private set; }

        public void Dispose()
        {
            CancellationTokenSource?.Cancel();
            CancellationTokenSource?.Dispose();
        }
    }
}
