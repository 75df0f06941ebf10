/*
 * Assigns fixed numeric codes to GPS logging actions, grouped by range: 1–2 logging, 11–16
 * tracking and its timer, 21–24 settings and location permission, 31–32 location, 41–49 background
 * sync, 51–59 synchronize, 91–92 events, 510s database rollback, 900s application, 990s
 * exceptions, and 1100s and 1200s server.
 */
using System;


namespace TelraRel.Logging
{
    public class CGPSLogging
    {
        /// <summary>
        /// Every member has an explicit value, so adding or reordering members leaves existing
        /// numbers unchanged for any code comparing raw integers.
        /// </summary>
        public enum eLogActions
        {
            StartLogging                        = 1,
            StopLogging                         = 2,
            StartTracking                       = 11,
            StopTracking                        = 12,
            StartTrackingTimer                  = 13,
            ExecuteTrackingTimer                = 14,
            RunTrackingTimerAction              = 15,
            EndTrackingTimer                    = 16,
            SaveGPSSettings                     = 21,
            ReadGPSSettings                     = 22,
            CheckLocationPermissionGranted      = 23,
            CheckLocationPermissionResult       = 24,
            GetLocation                         = 31,
            SimulatingMovement                  = 32,
            StartBackgroundSync                 = 41,
            StopBackgroundSync                  = 42,
            StartBackgroundSyncTimer            = 43,
            ExecuteBackgroundSyncTimer          = 44,
            RunBackgroundSyncAction             = 45,
            RestartBackgroundSyncTimer          = 46,
            /// <summary>
            /// The background sync range skips 47 and 48 before this closing code.
            /// </summary>
            BackgroundSynchronizeFinished       = 49,

            //Synchronize
            Synchronize                         = 51,
            AlreadySynchronizing                = 59,

            //Events
            StatusChangedEvent                  = 91,
            PositionChangedEvent                = 92,

            DBMustRollbackByException = 510,
            DBMustRollbackByOtherReasons = 511,

            StartApplication = 900,
            LoggedIn = 901,

            /// <summary>
            /// Exception codes share the 990s range, where 992 and 993 are unassigned.
            /// </summary>
            Exception = 990,
            TrackingActionException = 991,
            BackgroundSyncException = 994,

            //Server
            Server_GetEntities = 1100,

            //Server DB
            Server_CRUDEntities = 1200,
            

        }
    }
}
