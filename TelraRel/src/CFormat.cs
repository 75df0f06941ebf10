/*
 * Turns dates, numbers, money amounts, times and coordinates into display strings. Most methods
 * format with the current culture, so the separators follow the thread's culture. DecToStrEN uses
 * en-US instead, and LatLngToStr forces a dot as the decimal mark. Many methods return an empty
 * string for null, zero or the minimum date rather than a formatted value, and their default
 * parameters control this.
 */
using System;
using System.Globalization;

namespace TelraRel {
    public class CFormat {

        /// <summary>
        /// Reads pDate.Value without checking for null, so a null date throws
        /// InvalidOperationException.
        /// </summary>
        public static string DateToStr(DateTime? pDate, string pFormat) {
            return pDate.Value.ToString(pFormat);
        }

        public static string DateToUTCStr(DateTime? pDate) {
            // Converts to UTC first, an unspecified kind counting as local time; milliseconds are
            // always written as zero.
            return DateToStr(pDate?.ToUniversalTime(), "yyyy-MM-ddTHH:mm:ss.000Z");
        }

        public static string DateToStr(DateTime? pDate, bool pIncludeTime = false, bool pIncludeSeconds = true) {
            // -> format "dayMonthYearAsNumber" or "dayMonthYearAsNumber hh:mm:ss" or "dayMonthYearAsNumber hh:mm" 

            if ((pDate != null) && (pDate != DateTime.MinValue) && (pDate.Value.Year > 1)) {
                // A null date, MinValue or any date in year 1 returns "". Otherwise the day and
                // month are always two digits and the time uses 24-hour HH. The ":" in the pattern
                // is the culture's time separator.
                if (pIncludeTime) {
                    return pDate.Value.ToString("dd.MM.yyyy HH:mm" + ((pIncludeSeconds) ? ":ss" : ""));
                }
                else {
                    return pDate.Value.ToString("dd.MM.yyyy");
                }
            }
            else {
                return "";
            }
        }

        /// <summary>
        /// Zero gives "" unless pEmptStringIfZero is false. The default pattern groups thousands
        /// and keeps up to eight decimals, so 1234.5 becomes "1,234.5" in en-US or "1.234,5" in
        /// de-DE.
        /// </summary>
        public static string DblToStr(double? pValue, string pFormat = "###,###,###,##0.########", string pDefaultIfNull = "", bool pEmptStringIfZero = true) {
            if (pValue != null) {
                return (pValue.Value == 0 && pEmptStringIfZero) ? "" : pValue.Value.ToString(pFormat);
            }
            else {
                return pDefaultIfNull;
            }
        }

        /// <summary>
        /// Follows the rules of DblToStr but can put "+" before positive values; negative values
        /// carry their own "-" from ToString.
        /// </summary>
        public static string DecToStr(decimal? pValue, string pFormat = "###,###,###,##0.########", string pDefaultIfNull = "", bool pEmptStringIfZero = true, bool pForceSignWhenPositiv = false) {
            if (pValue != null) {
                return (pValue.Value == decimal.Zero && pEmptStringIfZero) ? "" : ((pForceSignWhenPositiv && (pValue.Value > decimal.Zero)) ? "+" : "") + pValue.Value.ToString(pFormat);
            }
            else {
                return pDefaultIfNull;
            }
        }

        /// <summary>
        /// A FormatString that is given is used as it stands, and the other layout parameters are
        /// then ignored. Zero gives pDefaultIfZero only when that is not null; otherwise zero is
        /// formatted like any other value, as "0".
        /// </summary>
        public static string DecToStr(decimal pDecimal, string pDefaultIfZero = null, bool pNoThousandGroupSeparator = false, string FormatString = "", int pMaxNumberOfDecimalPlaces = 10, bool pFixedDecimalPlaces = false) {
            string result;
            if (pDecimal == decimal.Zero && pDefaultIfZero != null) {
                result = pDefaultIfZero;
            }
            else {
                if (string.IsNullOrEmpty(FormatString)) {

                    string lformatString;
                    if (pNoThousandGroupSeparator) {
                        lformatString = "#################0";
                    }
                    else {
                        lformatString = "###,###,###,###,###,##0";
                    }

                    // A decimal part is added only for a fractional value or when fixed places are
                    // requested. With the defaults, 2.5 gets ".##########" and prints "2.5", and 3
                    // prints "3". With pFixedDecimalPlaces and one place, 3 gets ".0" and prints
                    // "3.0". Digits beyond pMaxNumberOfDecimalPlaces are rounded by ToString.
                    if ((Math.Floor(pDecimal) != pDecimal && pMaxNumberOfDecimalPlaces > 0) | pFixedDecimalPlaces) {
                        lformatString = lformatString + "." + new string(Convert.ToChar(pFixedDecimalPlaces ? "0" : "#"), pMaxNumberOfDecimalPlaces);
                    }
                    result = pDecimal.ToString(lformatString);
                }
                else {
                    result = pDecimal.ToString(FormatString);
                }
            }

            return result;
        }

        /// <summary>
        /// Takes the same steps as DecToStr but formats with en-US, custom FormatString included.
        /// The output therefore always uses "," for groups and "." for decimals, whatever the
        /// current culture is.
        /// </summary>
        public static string DecToStrEN(decimal pDecimal, string pDefaultIfZero = null, bool pNoThousandGroupSeparator = false, string FormatString = "", int pMaxNumberOfDecimalPlaces = 10, bool pFixedDecimalPlaces = false) {
            string result;
            if (pDecimal == decimal.Zero && pDefaultIfZero != null) {
                result = pDefaultIfZero;
            }
            else {
                if (string.IsNullOrEmpty(FormatString)) {

                    string lformatString;
                    if (pNoThousandGroupSeparator) {
                        lformatString = "#################0";
                    }
                    else {
                        lformatString = "###,###,###,###,###,##0";
                    }

                    if ((Math.Floor(pDecimal) != pDecimal && pMaxNumberOfDecimalPlaces > 0) | pFixedDecimalPlaces) {
                        lformatString = lformatString + "." + new string(Convert.ToChar(pFixedDecimalPlaces ? "0" : "#"), pMaxNumberOfDecimalPlaces);
                    }
                    result = pDecimal.ToString(lformatString, CultureInfo.GetCultureInfo("en-US"));
                }
                else {
                    result = pDecimal.ToString(FormatString, CultureInfo.GetCultureInfo("en-US"));
                }
            }

            return result;

        }

        /// <summary>
        /// Always shows exactly one fixed decimal, so 12 prints "12.0" and 12.34 prints "12.3"; "
        /// km" is appended when pWithUnit is true.
        /// </summary>
        public static string Distance(decimal pDistanceInKm, bool pIsDistanceExact, bool pWithUnit) {
            return DecToStr(pDistanceInKm, null, false, "", 1, true) + (pWithUnit ? " km" : string.Empty);
        }

        /// <summary>
        /// A null size becomes 0. pFixedDecimalPlaces and pWithUnit are read through .Value, so
        /// passing null for either throws InvalidOperationException. Without the unit, one trailing
        /// space is appended; with the defaults, 1.5 gives "1.500 " in en-US.
        /// </summary>
        public static string FieldSize(double? pFieldsize, bool? pFixedDecimalPlaces = true, bool? pWithUnit = false) {

            return "" + pFieldsize.GetValueOrDefault().ToString(FieldSizeFormatPattern(false, pFixedDecimalPlaces.Value)) + (pWithUnit.Value == true ? " " + CGH.GetDisplaynameFieldsizeUnit() : " ");
        }

        public static string FieldSize(decimal pFieldsize, bool? pFixedDecimalPlaces = true, bool? pWithUnit = false) {

            return pFieldsize.ToString(FieldSizeFormatPattern(false, pFixedDecimalPlaces.Value)) + (pWithUnit.Value == true ? " " + CGH.GetDisplaynameFieldsizeUnit() : " ");
        }

        /// <summary>
        /// With pKendoFormat the plain pattern is wrapped, giving "{0:###,##0.000}". Otherwise
        /// fixed places keep three decimals (1.5 gives "1.500"), while non-fixed places drop
        /// trailing zeros (1.5 gives "1.5").
        /// </summary>
        private static string FieldSizeFormatPattern(bool pKendoFormat = false, bool pFixedDecimalPlaces = true) {
            if (pKendoFormat) {
                return "{0:" + FieldSizeFormatPattern(false, pFixedDecimalPlaces) + "}";
            }
            else {
                return pFixedDecimalPlaces ? "###,##0.000" : "###,##0.###";
            }
        }

        /// <summary>
        /// Zero gives "" unless pEmptStringIfZero is false; the default pattern groups thousands.
        /// </summary>
        public static string IntToStr(int? pValue, string pFormat = "###,###,###,##0", string pDefaultIfNull = "", bool pEmptStringIfZero = true) {
            if (pValue != null) {
                return (pValue.Value == 0 && pEmptStringIfZero) ? "" : pValue.Value.ToString(pFormat);
            }
            else {
                return pDefaultIfNull;
            }
        }

        /// <summary>
        /// Formats with the current culture, then replaces any comma with a dot, so a comma decimal
        /// separator becomes ".". Null becomes 0. Because the integer part of the pattern has only
        /// '#', 0 prints as "" and 0.5 prints as ".5".
        /// </summary>
        public static string LatLngToStr(double? parLatitudeOrLongitude) {
            // --> llll.llllllllllllllllllll  (l = 'Length')
            return parLatitudeOrLongitude.GetValueOrDefault().ToString("####################.####################").Replace(",", ".");
        }

        /// <summary>
        /// Follows the rules of the nullable DecToStr, but the default pattern always shows two
        /// decimals, so 1234.5 gives "1,234.50" in en-US.
        /// </summary>
        public static string MoneyToStr(decimal? pValue, string pFormat = "###,###,###,##0.00", string pDefaultIfNull = "", bool pEmptStringIfZero = true, bool pForceSignWhenPositiv = false) {
            if (pValue != null) {
                return (pValue.Value == decimal.Zero && pEmptStringIfZero) ? "" : ((pForceSignWhenPositiv && (pValue.Value > decimal.Zero)) ? "+" : "") + pValue.Value.ToString(pFormat);
            }
            else {
                return pDefaultIfNull;
            }
        }

        /// <summary>
        /// Uses a pattern without group separators, so 12345 gives "12345"; zero still gives "" by
        /// default.
        /// </summary>
        public static string NumberToStr(int? pValue, string pDefaultIfNull = "", bool pEmptStringIfZero = true) {
            return IntToStr(pValue, "##########", pDefaultIfNull, pEmptStringIfZero);
        }

        /// <summary>
        /// A zero or negative span gives "" unless pEmptStringIfZero is false. hh is only the hours
        /// component, so whole days and the sign are dropped: a span of one day and two hours
        /// prints "02:00".
        /// </summary>
        public static string Time2Str(TimeSpan? pTime = null, bool pIncludeSeconds = false, bool pEmptStringIfZero = true) {
            if (pTime != null && (pTime.Value.TotalSeconds > 0 || !pEmptStringIfZero)) {
                if (pIncludeSeconds) {
                    return pTime.Value.ToString("hh\\:mm\\:ss");
                }
                else {
                    return pTime.Value.ToString("hh\\:mm");
                }
            }
            else {
                return "";
            }
        }

        /// <summary>
        /// The "####" pattern prints the year's digits with no padding or separators; a year of 0
        /// would print "", because '#' drops a lone zero.
        /// </summary>
        public static string YearToStr(int? pYear) {
            return pYear != null ? pYear.Value.ToString("####") : "";
        }
    }
}
