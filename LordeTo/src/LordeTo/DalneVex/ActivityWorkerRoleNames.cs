/*
 * The role names Manager and Worker as strings, also offered together as a list.
 */
using System.Collections.Generic;

namespace LordeTo.DalneVex
{
    public class ActivityWorkerRoleNames
    {
        public const string Manager = "Manager";
        public const string Worker = "Worker";

        /// <summary>
        /// Every get builds a fresh list, so a caller may change it without affecting other
        /// callers.
        /// </summary>
        public static List<string> AsList
        {
            get
            {
                return new List<string>()
                {
                    Manager,
                    Worker
                };
            }
        }
    }
}
