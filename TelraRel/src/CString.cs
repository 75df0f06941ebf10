namespace TelraRel
{
  using System;
  using System.Linq;
  using System.Runtime.CompilerServices;

  #region ENUMERATIONS

  /// <summary>
  /// Provides a list of string functions that not supplied by the .NET Framework.
  /// </summary>
  public static class CString
  {
    #region METHODS
    /// <summary>
    /// Gets string which is equal to one space (" ").
    /// </summary>
    public static string OneSpace
    {
      get
      {
        return " ";
      }
    }

    #region AreEqual

    /// <summary>
    /// Checks if the strings are equal.
    /// </summary>
    /// <param name="pS1">String 1 to check.</param>
    /// <param name="pS2">String 2 to check.</param>
    /// <param name="pIgnoreCase">Determines if the case differences shall be ignored during comparison.</param>
    /// <returns>True if both are equal otherwise false.</returns>
    public static bool AreEqual(string pS1, string pS2, bool pIgnoreCase = false)
    {
      // Two nulls count as equal. A null and a non-null string are never equal, not even when the
      // other string is empty.
      bool l_Result = false;

      if (pS1 == null && pS2 == null)
      {
        l_Result = true;
      }
      else if (pS1 != null && pS2 != null)
      {
        if (pIgnoreCase)
        {
          l_Result = string.Equals(pS1, pS2, StringComparison.OrdinalIgnoreCase);
        }
        else
        {
          // Ordinal comparison that is case sensitive.
          l_Result = pS1 == pS2;
        }
      }

      return l_Result;
    }

    #endregion

    #region Compare

    /// <summary>
    /// Compares the string with the specified text.
    /// </summary>
    /// <param name="pText1">Left side of the comparison.</param>
    /// <param name="pText2">The right side of the comparison.</param>
    /// <returns>Returns a positive number if the text is greater than the specified text or zero if both are equal otherwise negative number.</returns>
    public static int Compare(string pText1, string pText2)
    {
      // Null is treated as an empty string, so null and "" compare as 0. CompareTo follows the
      // current culture, not ordinal order.
      return DeNull(pText1).CompareTo(DeNull(pText2));
    }

    #endregion

    #region ConcatX

    /// <summary>
    /// Concatenates the strings but exclude the string if its empty.
    /// </summary>
    /// <param name="pS1">String 1 to be concatenate.</param>
    /// <param name="pS2">String 2 to be concatenate.</param>
    /// <param name="pTrenner">Delimiter for the string if both exists otherwise returns an existing string.</param>
    /// <returns>Concatenated strings.</returns>
    public static string ConcatX(string pS1, string pS2, string pTrenner)
    {
      // An empty or null part is dropped together with the separator, so ConcatX("a", "", "-")
      // gives "a" and never "a-".
      if (!string.IsNullOrEmpty(pS1) && !string.IsNullOrEmpty(pS2))
      {
        return pS1 + pTrenner + pS2;
      }
      else if (!string.IsNullOrEmpty(pS1))
      {
        return pS1;
      }
      else if (!string.IsNullOrEmpty(pS2))
      {
        return pS2;
      }
      else
      {
        return "";
      }
    }

    #endregion

    #region Contains

    /// <summary>
    /// Indicates whether the specified string has the specified value.
    /// </summary>
    /// <param name="pText">The string to be checked if it has the specified value.</param>
    /// <param name="pTextToSearch">The string to find.</param>
    /// <param name="pIgnoreCase">Indicates whether the string shall be case the insensitive.</param>
    /// <returns>True if both string has the specified known string otherwise false.</returns>
    public static bool Contains(string pText, string pTextToSearch, bool pIgnoreCase = false)
    {
      bool l_Result = false;

      // Two nulls count as a match. If only one side is null the result is false; an empty search
      // text in a non-null string gives true.
      if (pText == null && pTextToSearch == null)
      {
        l_Result = true;
      }
      else if (pText != null && pTextToSearch != null)
      {
        if (pIgnoreCase)
        {
          // ToLower uses the current culture, so case-insensitive matching can depend on culture,
          // for example in Turkish.
          l_Result = pText.ToLower().Contains(pTextToSearch.ToLower());
        }
        else
        {
          l_Result = pText.Contains(pTextToSearch);
        }
      }

      return l_Result;
    }

    #endregion

    #region DeNull

    /// <summary>
    /// Provides an empty string if string is null otherwise provides the string itself.
    /// </summary>
    /// <param name="pString">The string to check for null value.</param>
    /// <returns>An empty string if string is null otherwise the string itself.</returns>
    public static string DeNull(string pString)
    {
      if (pString == null)
      {
        return "";
      }
      else
      {
        return pString;
      }
    }

    /// <summary>
    /// Retrieves the string if not null or empty otherwise retrieves the specified else string.
    /// </summary>
    /// <param name="pString">The string to be returned if not null or empty.</param>
    /// <param name="pElseString">The default string to be retrieved if the string is null or empty.</param>
    /// <returns>Returns the first string if not empty otherwise the else string.</returns>
    public static string GetIfNotNullOrEmpty(string pString, string pElseString)
    {
      return IsNotEmpty(pString) ? pString : pElseString;
    }

    #endregion

    #region GetNumericPart

    /// <summary>
    /// Provides the numeric part of a string - bsp. "123abbc" wird "123" zurückgegeben.
    /// </summary>
    /// <param name="pStringValue">The string to find the numeric part.</param>
    /// <param name="pAllowDecimalDotKomma">Indicates whether the string includes the decimal with dot (123.2) or comma (123,4) format.</param>
    /// <returns>The numberic part within the string otherwise an empty string.</returns>
    public static string GetNumericPart(string pStringValue, bool pAllowDecimalDotKomma)
    {
      // Returns the leading numeric prefix after trimming; for example " 12.5kg" with decimals
      // allowed gives "12.5".
      string l_NumbericStr = "";

      if (!string.IsNullOrEmpty(pStringValue))
      {
        pStringValue = pStringValue.Trim();
      }

      // The check runs again because trimming can leave an empty string, for example when the
      // input is only spaces.
      if (!string.IsNullOrEmpty(pStringValue))
      {
        l_NumbericStr = pStringValue;

        for (int i = 0; i < pStringValue.Length; i++)
        {
          // With decimals allowed, every dot and comma is let through, so "1.2.3" and ".,," are
          // returned whole. The result is not checked as a valid number.
          if ((!pAllowDecimalDotKomma || !CGH.IsIn(pStringValue.Substring(i, 1), ".", ","))
              && !CGH.IsNumericInt(pStringValue.Substring(i, 1)))
          {
            // If the first character is not numeric the result is empty, for example "abc123"
            // gives "".
            if (i == 0)
            {
              l_NumbericStr = "";
            }
            else
            {
              l_NumbericStr = pStringValue.Substring(0, i);
            }

            break;
          }
        } // loop
      }

      return l_NumbericStr;
    }

    #endregion

    #region HasText

    /// <summary>
    /// Checks whether the specified string is not empty.
    /// </summary>
    /// <param name="pString">String that will be check if its empty or not</param>
    /// <returns>True if its not empty otherwise false</returns>
    public static bool HasText(string pString)
    {
      return !IsEmpty(pString);
    }

    #endregion

    #region IsEmpty

    /// <summary>
    /// Checks whether the string is empty or not.
    /// </summary>
    /// <param name="pString">String that will be check if its empty or not</param>
    /// <returns>True if its empty otherwise false</returns>
    public static bool IsEmpty(string pString)
    {
      return string.IsNullOrEmpty(pString);
    }

    #endregion

    #region IsNotEmpty

    /// <summary>
    /// Checks whether the string is empty or not.
    /// </summary>
    /// <param name="pString">String that will be check if its empty or not</param>
    /// <returns>True if its not empty otherwise false</returns>
    public static bool IsNotEmpty(string pString)
    {
      return !IsEmpty(pString);
    }

    #endregion

    #region RemoveTextAtBeginning

    /// <summary>
    /// Removes the specified text at the beginning of the string.
    /// </summary>
    /// <param name="pExpression">String to be modified.</param>
    /// <param name="pTextToSearch">The text (e.g. '-') to be removed if exists.</param>
    /// <param name="pCaseSensitive">Checks whether the string has to check case sensitive.</param>
    /// <returns>Returns the modified string.</returns>
    public static string RemoveTextAtBeginning(string pExpression, string pTextToSearch, bool pCaseSensitive = false)
    {
      // Throws if pExpression is null and pTextToSearch has text. When pTextToSearch is empty the
      // input is returned unchanged, even if it is null.
      string l_Result = pExpression;

      if (HasText(pTextToSearch))
      {
        if (pCaseSensitive)
        {
          // Both branches use culture-sensitive prefix matching; only the handling of case
          // differs. The default is case-insensitive.
          if (pExpression.StartsWith(pTextToSearch, StringComparison.CurrentCulture))
          {
            l_Result = pExpression.Substring(pTextToSearch.Length, pExpression.Length - pTextToSearch.Length);
          }
        }
        else
        {
          if (pExpression.StartsWith(pTextToSearch, StringComparison.CurrentCultureIgnoreCase))
          {
            l_Result = pExpression.Substring(pTextToSearch.Length, pExpression.Length - pTextToSearch.Length);
          }
        }
      }

      return l_Result;
    }

    #endregion

    #region ShortenToLength

    /// <summary>
    /// Shortens the string if its length exceeds the specified value.
    /// </summary>
    /// <param name="pString">String that to be checked for restricting the length.</param>
    /// <param name="pMaxLength">Maximum length until the string has to be shortened.</param>
    /// <returns>Shortened string.</returns>
    public static string ShortenToLength(string pString, int pMaxLength)
    {
      // Null and empty strings are passed through. A negative length throws in Substring.
      if (!string.IsNullOrEmpty(pString))
      {
        if (pString.Length > pMaxLength)
        {
          return pString.Substring(0, pMaxLength);
        }
        else
        {
          return pString;
        }
      }
      else
      {
        return pString;
      }
    }

    #endregion

    #region StartsWith

    /// <summary>
    /// Checks whether the string starts with the specified text.
    /// </summary>
    /// <param name="pS1">String to retrieved the text at beginning to check for.</param>
    /// <param name="pS2">Text to be checked at the beginning of the string.</param>
    /// <param name="pIgnoreCase">Checks whether this comparison should ignore case (True).</param>
    /// <returns>True if string contain the text at beginning otherwise false.</returns>
    public static bool StartsWith(string pS1, string pS2, bool pIgnoreCase = false)
    {
      bool l_Result = false;

      // Two nulls count as true. Any string starts with the empty string, so pS2 = "" gives true.
      if (pS1 == null && pS2 == null)
      {
        l_Result = true;
      }
      else if (pS1 != null && pS2 != null)
      {
        if (pIgnoreCase)
        {
          l_Result = pS1.StartsWith(pS2, StringComparison.OrdinalIgnoreCase);
        }
        else
        {
          // Without a StringComparison argument this overload compares using the current culture.
          l_Result = pS1.StartsWith(pS2);
        }
      }

      return l_Result;
    }

    #endregion

    #endregion
  }

  #endregion
}
