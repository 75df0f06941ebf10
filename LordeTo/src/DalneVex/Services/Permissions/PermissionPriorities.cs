namespace DalneVex.Services.Permissions
{
    /// <summary>
    /// These constants only fix the numeric order: Platform 0 &lt; Partner 10 &lt; LookingFarm 20
    /// &lt; ViewedFarm 30 &lt; IxvovelAdmin 99.
    /// </summary>
    public class PermissionPriorities
    {
        /// <summary>
        /// Die Platform bekommt die Priorität 0 vergeben.
        /// </summary>
        public const int Platform = 0;

        /// <summary>
        /// Der "eigene" Beriebe bekommt die Prio 10 vergeben.
        /// </summary>
        public const int Partner = 10;

        /// <summary>
        /// Die Berechtigung eines anderen Betriebes besitzt die Priorität 20.
        /// </summary>
        public const int LookingFarm = 20;

        /// <summary>
        /// Die Berechtigung zu einem gerade im Zugriff befindlichen Betrieb bekommt die Priorität 30 vergeben.
        /// </summary>
        public const int ViewedFarm = 30;

        /// <summary>
        /// Die Priorität 99 wird vergeben falls der Benutzer zur Leitung der Plattform gehört.
        /// </summary>
        public const int IxvovelAdmin = 99;

    }
}
