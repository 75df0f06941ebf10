/*
 * Converts strings and objects to bools, numbers, Guids and dates, and falls back to a default
 * chosen by the caller instead of throwing when parsing fails. The integer converters parse the
 * text as decimal first and round it through CGH.Round, so a fractional string still yields a
 * whole number. The obsolete CDec and CInt forward to ToDec and ToInt.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;

namespace TelraRel {
    public class CConvert {

        public static string BoolToString(bool pValue) {
            return pValue ? "true" : "false";
        }

        /// <summary>
        /// Only the exact texts "True" and "true" give true; "TRUE", "1" or "yes" all give false.
        /// </summary>
        public static bool CBool(string pValueString) {
            bool result = false;
            if (CString.HasText(pValueString) && (pValueString == "True" || pValueString == "true")) {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Without pUseENCulture the current culture decides the separators, so "1.5" can parse as
        /// 15 in a culture that uses "." for grouping. With pUseENCulture, en-US and
        /// NumberStyles.Float are used: a sign, a decimal point and an exponent are allowed, but a
        /// thousands separator is not.
        /// </summary>
        public static double CDbl(string pValueString, double pDefault = 0, bool pUseENCulture = false) {
            double result = 0;

            if (pUseENCulture) {
                var lENCulture = new CultureInfo("en-US");

                if (!double.TryParse(pValueString, NumberStyles.Float, lENCulture, out result)) {
                    result = pDefault;
                }
            }
            else {
                if (!double.TryParse(pValueString, out result)) {
                    result = pDefault;
                }
            }

            return result;
        }

        [Obsolete("use ToDec instead")]
        public static decimal CDec(string pValueString, decimal pDefault = decimal.Zero) {
            return ToDec(pValueString, pDefault);
        }

        /// <summary>
        /// Always parses with en-US and NumberStyles.Float. Because no thousands separator is
        /// allowed, "1,234.5" fails and returns pDefault, while "1.5E3" gives 1500.
        /// </summary>
        public static decimal CDecEN(string pStringValueInENFormat, decimal pDefault = decimal.Zero) {
            decimal result = pDefault;
            var lENCulture = new CultureInfo("en-US");
            if (!decimal.TryParse(pStringValueInENFormat, NumberStyles.Float, lENCulture, out result)) {
                result = pDefault;
            }
            return result;
        }

        /// <summary>
        /// Handles only a boxed Guid or a string. Null, any other type, or a string that does not
        /// parse gives Guid.Empty, because TryParse sets result to Empty when it fails.
        /// </summary>
        public static Guid CGuid(object pGuidAsStringOrGuid) {
            Guid result = Guid.Empty;

            if (pGuidAsStringOrGuid != null) {
                if (pGuidAsStringOrGuid.GetType() == typeof(Guid)) {
                    result = (Guid)pGuidAsStringOrGuid;
                }
                else if (pGuidAsStringOrGuid.GetType() == typeof(string)) {
                    Guid.TryParse((string)pGuidAsStringOrGuid, out result);
                }
            }
            return result;
        }

        /// <summary>
        /// Parses with the current culture; null or text that does not parse returns
        /// pDefaultOnFailure, which is null unless the caller gives one.
        /// </summary>
        public static DateTime? StrToDate(string pDateString, DateTime? pDefaultOnFailure = null) {
            DateTime result;

            if (DateTime.TryParse(pDateString, out result)) {
                return result;
            }
            else {
                return pDefaultOnFailure;
            }
        }

        public static decimal ToDec(string pValueString, decimal pReturnDefaultIfNotConvertible = decimal.Zero) {
            decimal result;

            if (!decimal.TryParse(pValueString, out result)) {
                result = pReturnDefaultIfNotConvertible;
            }
            return result;
        }

        [Obsolete("use ToInt instead")]
        public static int CInt(string pValueString, int pDefault = 0) {
            return ToInt(pValueString, pDefault);
        }

        /// <summary>
        /// Parses as decimal so that "2.5" is accepted, then rounds to zero places with CGH.Round
        /// before the cast. A value beyond the int range, such as "3000000000", passes TryParse,
        /// but the explicit cast from decimal throws OverflowException.
        /// </summary>
        public static int ToInt(string pValueString, int pReturnDefaultIfNotConvertible = 0) {
            int result = 0;
            decimal lDecValue;
            if (decimal.TryParse(pValueString, out lDecValue)) {
                result = (int)CGH.Round(lDecValue, 0);
            }
            else {
                result = pReturnDefaultIfNotConvertible;
            }

            return result;
        }

        /// <summary>
        /// Takes the same steps as ToInt but casts to Int64; the default is an int that is widened
        /// on assignment.
        /// </summary>
        public static Int64 ToInt64(string pValueString, int pReturnDefaultIfNotConvertible = 0) {
            Int64 result = 0;

            decimal lDecValue;
            if (decimal.TryParse(pValueString, out lDecValue)) {
                result = (Int64)CGH.Round(lDecValue, 0);
            }
            else {
                result = pReturnDefaultIfNotConvertible;
            }

            return result;
        }

        /// <summary>
        /// Handles only a boxed int or a string; any other type, including long or double, returns
        /// pDefault.
        /// </summary>
        public static int CObjectToInt(object pValueObject, int pDefault = 0) {
            int result = pDefault;

            if (pValueObject != null) {
                switch (pValueObject) {
                    case int x: result = x; break;
                    case string x: result = ToInt(x, pDefault); break;
                }
            }
            return result;
        }

        /// <summary>
        /// Guid.ToString gives the lowercase form with hyphens; when brackets are requested they
        /// are curly braces.
        /// </summary>
        public static string GuidToStr(Guid pGuid, bool pIncludeBrackets = false) {
            string result = pGuid.ToString();
            if (pIncludeBrackets) {
                result = "{" + result + "}";
            }

            return result;
        }
    }
}
