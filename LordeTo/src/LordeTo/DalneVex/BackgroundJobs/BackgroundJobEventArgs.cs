/*
 * Event data naming a background job by id, with an optional info text that stays null when none
 * is given.
 */
using System;
using System.Collections.Concurrent;

namespace LordeTo.DalneVex.BackgroundJobs
{
    public class BackgroundJobEventArgs
    {
        public BackgroundJobEventArgs(Guid pJobId, string pInfoText = null)
        {
            JobId = pJobId;
            InfoText = pInfoText;
        }

        public Guid JobId { get; set; }

        public string InfoText { get; set; }
    }
}
