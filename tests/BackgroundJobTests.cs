/*
 * Checks the background job maintainer's events and job lookup with three jobs: one that finishes,
 * one that throws and one that runs until cancelled. Finished and failed jobs are reported through
 * their events and disappear from lookup. The running job stays findable until Dispose cancels it
 * with the given reason.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using LordeTo.DalneVex.BackgroundJobs;
using Xunit;

namespace Tests
{
    public class BackgroundJobTests
    {
        /// <summary>
        /// One test only: the maintainer is one per process and Dispose ends it for good.
        /// </summary>
        [Fact]
        public void Maintainer_ReportsFinishedFailedAndCancelledJobs()
        {
            BackgroundJobMaintainer maintainer = BackgroundJobMaintainer.Instance;
            var finished = new ConcurrentDictionary<Guid, string>();
            var failed = new ConcurrentDictionary<Guid, string>();
            var cancelled = new ConcurrentDictionary<Guid, string>();
            // The handlers record info text by job id, so later assertions can tell which event
            // each job raised and with what text.
            maintainer.BackgroundJobFinished += (s, e) => finished[e.JobId] = e.InfoText;
            maintainer.BackgroundJobFailed += (s, e) => failed[e.JobId] = e.InfoText;
            maintainer.BackgroundJobCancelled += (s, e) => cancelled[e.JobId] = e.InfoText;
            var callbackDone = new ManualResetEventSlim();

            Guid doneId = maintainer.AddJobAndStart(t => { }, t => callbackDone.Set());
            Guid failId = maintainer.AddJobAndStart(t => throw new InvalidOperationException("job broke"), null);
            Guid runningId = maintainer.AddJobAndStart(t => { while (!t.IsCancellationRequested) Thread.Sleep(10); }, null);

            Assert.NotNull(maintainer.GetBackgroundJobById(runningId));
            Assert.True(callbackDone.Wait(TimeSpan.FromSeconds(10)));
            // Polls for up to 20 seconds until both the finished and the failed event have been
            // recorded.
            Assert.True(SpinWait.SpinUntil(() => finished.ContainsKey(doneId) && failed.ContainsKey(failId), TimeSpan.FromSeconds(20)));
            // A normal finish reports null info text, while a failure reports text that contains
            // the exception message.
            Assert.Null(finished[doneId]);
            Assert.Contains("job broke", failed[failId]);
            Assert.Null(maintainer.GetBackgroundJobById(doneId));
            Assert.NotNull(maintainer.GetBackgroundJobById(runningId));
            Assert.False(cancelled.ContainsKey(runningId));

            // Dispose cancels the job that is still running, raises its cancelled event with the
            // text passed here and removes it from lookup.
            maintainer.Dispose("shutdown");

            Assert.Equal("shutdown", cancelled[runningId]);
            Assert.Null(maintainer.GetBackgroundJobById(runningId));
            // Each job raised only the event that matches how it ended.
            Assert.False(finished.ContainsKey(failId) || failed.ContainsKey(doneId));
        }
    }
}
