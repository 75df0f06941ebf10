/*
 * Static date helpers over DateTime: they build dates from day, month and year, treat
 * DateTime.MinValue as the empty date, strip the time part and expose the clock. DateWithoutTime
 * and the year-bound methods all go through DMY, so they share its day-month-year argument order.
 */
using System;

namespace TelraRel {

    public class CCalendar {

        public static int CurrentYear() {
            return Today().Year;
        }

        /// <summary>
        /// Only null or exactly MinValue count as empty; any other value, even year 1 with a time
        /// part, is not empty.
        /// </summary>
        public static bool DateIsEmpty(DateTime? pDate) {
            return pDate == null || pDate == EmptyDate;
        }

        public static bool DateIsNotEmpty(DateTime? pDate) {
            return !DateIsEmpty(pDate);
        }

        /// <summary>
        /// Rebuilds the date from its day, month and year, so the result has midnight as its time
        /// and Kind Unspecified, whatever the Kind of the input was.
        /// </summary>
        public static DateTime? DateWithoutTime(DateTime? pDate) {
            if (pDate != null) {
                return DMY(pDate.Value.Day, pDate.Value.Month, pDate.Value.Year);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Takes day, month, year but passes them to the constructor as year, month, day. An
        /// impossible combination such as day 31 of month 2 throws ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime DMY(int pDay, int pMonth, int pYear) {
            return new System.DateTime(pYear, pMonth, pDay);
        }

        public static bool IsDate(Object Expression) {
            if (Expression != null) {
                if (Expression is DateTime) {
                    return true;
                }
                // Strings are parsed under the current culture's rules; any other type, such as
                // DateTimeOffset, returns false.
                if (Expression is String) {
                    DateTime dat;
                    return DateTime.TryParse((string)Expression, out dat);
                }
            }
            return false;
        }

        public static DateTime EmptyDate {
            get {
                return DateTime.MinValue;
            }
        }

        public static DateTime FirstDayOfYear(int pYear) {
            return DMY(1, 1, pYear);
        }

        public static DateTime LastDayOfYear(int pYear) {
            return DMY(31, 12, pYear);
        }

        public static DateTime Now() {
            return DateTime.Now;
        }

        public static DateTime UtcNow() {
            return DateTime.UtcNow;
        }

        public static DateTime Today() {
            return DateTime.Today;
        }
    }
}
