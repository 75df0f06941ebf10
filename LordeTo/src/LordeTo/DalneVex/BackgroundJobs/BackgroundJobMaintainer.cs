/*
 * Runs work items as tasks and reports how each one ended through three events. The single
 * instance is built on the first read of Instance and starts its own thread, which polls the
 * shared job dictionary every 5 seconds. AddJobAndStart registers and starts a job. When a poll
 * finds a job cancelled, faulted or completed, it raises the matching event on the polling thread
 * and drops the job. Dispose stops the polling and cancels every job still running, raising
 * BackgroundJobCancelled for each.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace LordeTo.DalneVex.BackgroundJobs
{
    public sealed class BackgroundJobMaintainer : IDisposable
    {
        /// <summary>
        /// Lazy builds the instance, and so starts the polling thread, only once, even when several
        /// threads read Instance for the first time together.
        /// </summary>
        private static readonly Lazy<BackgroundJobMaintainer> lazyInstance = new Lazy<BackgroundJobMaintainer>(() => new BackgroundJobMaintainer());

        public static BackgroundJobMaintainer Instance => lazyInstance.Value;

        private CancellationTokenSource taskMaintainerCancellationToken = new CancellationTokenSource();

        /// <summary>
        /// Holds each job from AddJobAndStart until a poll or a stop removes it;
        /// GetBackgroundJobById can only find jobs held here.
        /// </summary>
        private ConcurrentDictionary<Guid, BackgroundJobTask> allRunningBackgroundJobs = new ConcurrentDictionary<Guid, BackgroundJobTask>();

        public delegate void BackgroundJobEventHandler(object sender, BackgroundJobEventArgs e);

        public event BackgroundJobEventHandler BackgroundJobFinished;

        public event BackgroundJobEventHandler BackgroundJobCancelled;

        public event BackgroundJobEventHandler BackgroundJobFailed;

        private BackgroundJobMaintainer()
        {
            // An exception that escapes the polling loop is printed and ends this thread, and
            // nothing restarts it.
            new Thread(() =>
            {
                try
                {
                    maintainTasks();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print("Exception within Maintainer thread: " + ex.Message);
                }

            }).Start();
        }

        /// <summary>
        /// Adds and starts a background job.
        /// </summary>
        public Guid AddJobAndStart(Action<CancellationToken> pBackgroundJobAction, Action<Task> pCallbackAction)
        {
            BackgroundJobTask backgroundJobTask = new BackgroundJobTask(pBackgroundJobAction);
            allRunningBackgroundJobs.TryAdd(backgroundJobTask.JobId, backgroundJobTask);
            if (pCallbackAction != null)
            {
                // The continuation runs when the task ends in any state. It runs independently of
                // the maintainer's events, which wait for the next poll.
                backgroundJobTask.Task.ContinueWith(pCallbackAction);
            }
            System.Diagnostics.Debug.WriteLine(string.Format("Task started with Id '{0}'.", backgroundJobTask.JobId));
            backgroundJobTask.Task.Start();
            return backgroundJobTask.JobId;
        }

        public BackgroundJobTask GetBackgroundJobById(Guid pJobId)
        {
            BackgroundJobTask backgroundJobTask;
            allRunningBackgroundJobs.TryGetValue(pJobId, out backgroundJobTask);
            return backgroundJobTask;
        }

        private void maintainTasks()
        {
            while (!taskMaintainerCancellationToken.Token.IsCancellationRequested)
            {
                try
                {
                    checkAllRunningTasks();
                    // Because of this pause, an event may follow the end of a task by up to about
                    // 5 seconds.
                    Thread.Sleep(5000);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print("Error maintaining background jobs: " + ex.Message);
                }
            }
        }

        private void checkAllRunningTasks()
        {
            try
            {
                // Keys returns a snapshot, so jobs added during this pass are checked on the next
                // one.
                var allJobids = allRunningBackgroundJobs.Keys;

                foreach (var jobId in allJobids)
                {
                    bool removeTask = true;
                    var task = allRunningBackgroundJobs[jobId].Task;
                    // Cancelled and faulted are tested before IsCompleted, which is also true for
                    // those states, so an ended task raises only the event that matches its final
                    // state.
                    if (task.IsCanceled)
                    {
                        removeTask = false;
                        var errorText = getErrorTextFromException(task.Exception);
                        BackgroundJobCancelled?.Invoke(this, new BackgroundJobEventArgs(jobId, errorText));
                    }
                    else if (task.IsFaulted)
                    {
                        removeTask = false;
                        // Example: a job throws an exception with message M and ends faulted.
                        // Exception is then the task's AggregateException, so the text is the
                        // aggregate's own message, a line break, and then M.
                        var errorText = getErrorTextFromException(task.Exception);
                        BackgroundJobFailed?.Invoke(this, new BackgroundJobEventArgs(jobId, errorText));
                    }
                    else if (task.IsCompleted)
                    {
                        removeTask = false;
                        BackgroundJobFinished?.Invoke(this, new BackgroundJobEventArgs(jobId));
                    }
                    else
                    {
                        removeTask = true;
                    }

                    // removeTask is false for every ended task, so only ended tasks are removed
                    // here; running ones stay for later passes.
                    if (!removeTask)
                    {
                        // The task has already ended, so stopBackgroundJobTask does nothing more
                        // and no cancel event follows.
                        stopTaskAndRemoveFromList(jobId, "finished");
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception here, including one thrown by an event handler, ends this pass; any
                // jobs not yet checked wait for the next pass.
                System.Diagnostics.Debug.Print("Error while checking all tasks: " + ex.Message);
            }
        }

        private string getErrorTextFromException(Exception pException)
        {
            if (pException == null)
                return string.Empty;

            var errorTextList = new List<string>();
            errorTextList.Add(pException.Message);
            if (pException.InnerException != null)
            {
                errorTextList.Add(pException.InnerException.Message);
            }
            return string.Join(Environment.NewLine, errorTextList);
        }

        private void stopTaskAndRemoveFromList(Guid pJobId, string pReason)
        {
            BackgroundJobTask task;
            // If the job is already gone, task stays null, so this path never stops or reports a
            // job twice.
            allRunningBackgroundJobs.TryRemove(pJobId, out task);
            if (task != null)
            {
                stopBackgroundJobTask(task, pReason);
            }
        }

        private void stopBackgroundJobTask(BackgroundJobTask pBackgroundJobTask, string pReason)
        {
            if ((pBackgroundJobTask.Task != null) && (!pBackgroundJobTask.Task.IsCompleted))
            {
                if (pBackgroundJobTask.CancellationTokenSource != null)
                {
                    // Disposing the job cancels its token. The work stops only if it honours that
                    // token, but the event is raised at once either way.
                    pBackgroundJobTask.Dispose();
                    BackgroundJobCancelled?.Invoke(this, new BackgroundJobEventArgs(pBackgroundJobTask.JobId, pReason));
                }
            }
        }

        private void stopAllBackgroundJobs(string pReason)
        {
            var allJobids = allRunningBackgroundJobs.Keys;

            foreach (var jobId in allJobids)
            {
                try
                {
                    stopTaskAndRemoveFromList(jobId, pReason);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print($"Error while stopping job with id {jobId}: {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Default dispose behavior.
        /// </summary>
        public void Dispose()
        {
            Dispose("Disposed");
        }

        /// <summary>
        /// Disposes the maintainer and all background jobs with the given information text.
        /// </summary>
        public void Dispose(string pReason)
        {
            // Polling stops first. Then each job still held is stopped, and pReason becomes the
            // info text of its cancel event.
            taskMaintainerCancellationToken.Cancel();
            taskMaintainerCancellationToken.Dispose();

            stopAllBackgroundJobs(pReason);
        }
    }
}
