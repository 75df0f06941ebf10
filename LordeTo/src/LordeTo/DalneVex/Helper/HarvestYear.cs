/*
 * Harvest year N runs from 1 July of N-1 to 30 June of N. FromDate gives dates up to and including
 * 30 June their own year and later dates the next year.
 */
using System;

namespace LordeTo.DalneVex.Helper
{
    public struct HarvestYear
    {
        readonly int _year;
        public HarvestYear(int pYear)
        {
            _year = pYear;
            Start = new DateTime(pYear - 1, 7, 1);
            // End holds 30 June at midnight, not the last moment of that day.
            End = new DateTime(pYear, 6, 30);
        }

        public static HarvestYear FromDate(DateTime pDate)
        {
            if (pDate.Date <= new DateTime(pDate.Year, 6, 30))
                return new HarvestYear(pDate.Year);
            else
                return new HarvestYear(pDate.Year + 1);
        }

        public DateTime Start { get; private set; }

        public DateTime End { get; private set; }

        public int Year
        {
          get { return _year; }
        }
    }
}
