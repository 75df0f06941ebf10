using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TelraRel
{
  /// <summary>
  /// Unlike CString, the default here is to ignore case, and a null string never matches empty text
  /// unless that is requested.
  /// </summary>
  public class StringHlpr
  {
    /// <summary>
    /// Retrieves new line character.
    /// </summary>
    public static string NewLine
    {
      get
      {
        return Environment.NewLine;
      }
    }

    /// <summary>
    /// Checks whether specified both strings are same. Inserting null value for any of the string will be results as same string in nonNullAsEmptyString option as true.
    /// </summary>
    /// <param name="pString1">First string to be verified containing null value.</param>
    /// <param name="pString2">Second string to be verified containing null value.</param>
    /// <param name="pIgnoreCase">Do ignore character type i.e. capital or small.Default it is True.</param>
    /// <param name="pConsiderNullAsEmptyString">Setting value as True will consider null as empty string. Default value is false</param>
    /// <returns>True if both string are same otherwise False.</returns>
    public static bool AreEqual(string pString1, string pString2, bool pIgnoreCase = true, bool pConsiderNullAsEmptyString = false)
    {
      // Nulls are turned into "" only when one of the strings is null; the recursive call passes
      // false, so it cannot recurse again.
      if (pConsiderNullAsEmptyString == true &&
          (pString1 == null || pString2 == null))
      {
        return StringHlpr.AreEqual(StringHlpr.DeNull(pString1), StringHlpr.DeNull(pString2), pIgnoreCase, false);
      }
      else
      {
        if (pIgnoreCase)
        {
          // With the default settings, null equals only null, and null is not equal to "".
          return string.Equals(pString1, pString2, StringComparison.OrdinalIgnoreCase);
        }
        else
        {
          return string.Equals(pString1, pString2);
        }
      }
    }

    /// <summary>
    /// Checks whether specified both strings are not same.
    /// </summary>
    /// <param name="String1">First string to be verified.</param>
    /// <param name="String2">Second string to be verified.</param>
    /// <param name="IgnoreCase">Do ignore character type i.e. capital or small.Default it is True.</param>
    /// <param name="pConsiderNullAsEmptyString">Setting value as True will consider null as empty string.</param>
    /// <returns>True if both strings are not same.</returns>
    public static bool AreNotEqual(string String1, string String2, bool IgnoreCase = true, bool pConsiderNullAsEmptyString = false)
    {
      return !AreEqual(String1, String2, IgnoreCase, pConsiderNullAsEmptyString);
    }

    /// <summary>
    /// Concatenate two strings if both has value otherwise concatenate only one string if has value. Blank string returns if both do not have any value.
    /// </summary>
    /// <param name="pS1">Concatenate left side string.</param>
    /// <param name="pS2">Concatenate right side string.</param>
    /// <param name="pTrenner">Separator string to be inserted between the string.</param>
    /// <returns></returns>
    public static string ConcatX(string pS1, string pS2, string pTrenner)
    {
      if (HasText(pS1) && HasText(pS2))
      {
        return pS1 + pTrenner + pS2;
      }
      else if (HasText(pS1))
      {
        return pS1;
      }
      else if (HasText(pS2))
      {
        return pS2;
      }
      else
      {
        return "";
      }
    }

    /// <summary>
    /// Checks if both string has specified characters inside the string.
    /// </summary>
    /// <param name="pText">Main string to be searched.</param>
    /// <param name="pSearchtext">Substring to be searched.</param>
    /// <param name="pIgnoreCase">Do ignore character type i.e. capital or small.Default it is True.</param>
    /// <returns></returns>
    public static bool Contains(string pText, string pSearchtext, bool pIgnoreCase = true)
    {
      bool bResult = false;

      // An empty or null string on either side always gives false, unlike CString.Contains, which
      // returns true when both are null.
      if (HasText(pText) && HasText(pSearchtext))
      {
        if (pIgnoreCase)
          bResult = pText.ToLower().Contains(pSearchtext.ToLower());
        else
          bResult = pText.Contains(pSearchtext);
      }

      return bResult;
    }

    /// <summary>
    /// Checks if string has null value and if null then returns empty string after setting it.
    /// </summary>
    /// <param name="T">String to be checked for null.</param>
    /// <returns></returns>
    public static string DeNull(string T)
    {
      if (T == null)
        return "";
      else
        return T;
    }

    /// <summary>
    /// Gets the character of the specified character code as string.
    /// </summary>
    /// <param name="pCharCode">Character code.</param>
    /// <returns></returns>
    public static string GetChr(int pCharCode)
    {
      // Throws if pCharCode is outside the char range 0 to 65535.
      return Convert.ToChar(pCharCode).ToString();
    }

    public static string GetIf(string pString, string pElseString)
    {
      return HasText(pString) ? pString : pElseString;
    }


    /// <summary>
    /// Each byte is mapped directly to the char with the same code, with no encoding step. Values
    /// from 128 to 255 become Latin-1 characters. A null array throws.
    /// </summary>
    public static string GetString(byte[] parASCBytes)
    {
      StringBuilder l_StrBuilder = new StringBuilder();

      for (int l_Index = 0; l_Index < parASCBytes.Length; l_Index++)
      {
        l_StrBuilder.Append((char)parASCBytes[l_Index]);
      }

      return l_StrBuilder.ToString();
    }

    /// <summary>
    /// Checks if string has digits only then return true otherwise false.
    /// </summary>
    /// <param name="pText">String to be checked for digits.</param>
    /// <returns></returns>
    public static bool HasDigitsOnly(string pText)
    {
      // Only ASCII 0-9 count as digits, and the empty string gives false.
      if (HasText(pText))
        return Regex.IsMatch(pText, @"^[0-9]+$");
      else
        return false;
    }

    /// <summary>
    /// Checks if string is not empty.
    /// </summary>
    /// <param name="pText">String to be checked for text.</param>
    /// <returns></returns>
    public static bool HasText(string pText)
    {
      return !IsEmpty(pText);
    }

    /// <summary>
    /// Checks if string is empty or null.
    /// </summary>
    /// <param name="pText">String to be checked for empty.</param>
    /// <returns></returns>
    public static bool IsEmpty(string pText)
    {
      return string.IsNullOrEmpty(pText);
    }


    /// <summary>
    /// Verifies whether the string is empty considering the spaces also.
    /// </summary>
    /// <param name="pText">String to verify.</param>
    /// <returns>True if string is empty else False.</returns>
    public static bool IsEmptyOrSpaces(string pText)
    {
      return string.IsNullOrWhiteSpace(pText);
    }

    /// <summary>
    /// Checks if string is not empty.
    /// </summary>
    /// <param name="pString">String to be checked for empty.</param>
    /// <returns></returns>
    public static bool IsNotEmpty(string pString)
    {
      return !IsEmpty(pString);
    }

    static public string JoinAndTrimItems(string pSeparator, IEnumerable<string> pListe)
    {
      // Blank items are dropped together with their separator; for example [" a ", "", "b"] joined
      // with "," gives "a,b". A null list throws.
      return string.Join(pSeparator, pListe
        .Where(x => !string.IsNullOrWhiteSpace(x))
        .Select(x => x.Trim()));
    }

    public static string Left(string Text, int AnzahlZeichen)
    {
      // Throws on null Text. A negative count throws when Text is not empty.
      if (Text.Length > AnzahlZeichen)
        return Text.Substring(0, AnzahlZeichen);
      else
        return Text;
    }

    public static char ToChar(string pSingleCharacter)
    {
      // Throws on null or empty input. Only the first character is used; the rest is ignored.
      return pSingleCharacter.ToCharArray().First();
    }

    public static string ToDigitsOnly(string pText)
    {
      // char.IsDigit also accepts Unicode digits from other scripts, unlike HasDigitsOnly, so the
      // two helpers can disagree on the same input.
      return new string(pText.Where(c => char.IsDigit(c)).ToArray());
    }


    /// <summary>
    /// Removes the text at beginning if found in the string.
    /// </summary>
    /// <param name="Expression">String to search for the text which will be removed as found.</param>
    /// <param name="TextToSearch">Text to search for removal as found inside the string.</param>
    /// <param name="CaseSensitive">Considers the text search as case sensitive or not.</param>
    /// <returns>Modified string with or without removal of 'search text' depends on the 'search text' found inside the string.</returns>
    public static string RemoveTextAtBeginning(string Expression, string TextToSearch, bool CaseSensitive = false)
    {
      string sResult = Expression;

      if (HasText(TextToSearch))
      {
        if (CaseSensitive)
        {
          if (Expression.StartsWith(TextToSearch, StringComparison.CurrentCulture))
            sResult = Expression.Substring(TextToSearch.Length, Expression.Length - TextToSearch.Length);
        }
        else
        {
          if (Expression.StartsWith(TextToSearch, StringComparison.CurrentCultureIgnoreCase))
            sResult = Expression.Substring(TextToSearch.Length, Expression.Length - TextToSearch.Length);
        }
      }

      return sResult;
    }


    /// <summary>
    /// Removes the text at end if found in the string.
    /// </summary>
    /// <param name="Expression">String to search for the text which will be removed as found.</param>
    /// <param name="TextToSearch">Text to search for removal as found inside the string.</param>
    /// <param name="CaseSensitive">Considers the text search as case sensitive or not.</param>
    /// <returns>Modified string with or without removal of 'search text' depends on the 'search text' found inside the string.</returns>
    public static string RemoveTextAtEnd(string Expression, string TextToSearch, bool CaseSensitive = false)
    {
      string sResult = Expression;

      // Throws on null Expression when TextToSearch has text. The default is to ignore case, using
      // culture-sensitive matching.
      if (HasText(TextToSearch))
      {
        if (CaseSensitive)
        {
          if (Expression.EndsWith(TextToSearch, StringComparison.CurrentCulture))
            sResult = Expression.Substring(0, Expression.Length - TextToSearch.Length);
        }
        else
        {
          if (Expression.EndsWith(TextToSearch, StringComparison.CurrentCultureIgnoreCase))
            sResult = Expression.Substring(0, Expression.Length - TextToSearch.Length);
        }
      }

      return sResult;
    }

    public static string Repeat(string pString, int pCount)
    {
      string sResult = "";

      // A count of 0 gives "". A negative count also gives "", through the same check.
      if (HasText(pString) && pCount >= 0)
      {
        // Counts down from pCount to 1, so the string is appended exactly pCount times.
        for (int i = pCount; i >= 1; i--)
          sResult += pString;
      }

      return sResult;
    }

    public static string Replace(string Expression, string ReplaceText, params string[] pZeichen)
    {
      // An empty Expression gives "", not the input unchanged. A null or empty item in pZeichen
      // makes string.Replace throw.
      string sResult = "";

      if (HasText(Expression) && pZeichen != null)
      {
        sResult = Expression;

        // Replacements run in order, so text inserted by an earlier one can be matched by a later
        // item.
        foreach (string item in pZeichen)
          sResult = sResult.Replace(item, ReplaceText);
      }

      return sResult;
    }

    public static string Right(string Text, int AnzahlZeichen)
    {
      // Takes the last AnzahlZeichen characters, for example Right("abcdef", 2) gives "ef". Null
      // Text throws.
      if (Text.Length > AnzahlZeichen)
        return Text.Substring(Text.Length - AnzahlZeichen, AnzahlZeichen);
      else
        return Text;
    }

    /// <summary>
    /// Shortens the string if exceed the specified maximum length.
    /// </summary>
    /// <param name="StringToCheck">String to be checked to shorten.</param>
    /// <param name="MaxLength">Maximum length of the string to be shortened.</param>
    /// <returns>Shortened string.</returns>
    public static string ShortenToLength(string StringToCheck, int MaxLength)
    {
      string l_Result = StringToCheck;

      if (HasText(l_Result))
      {
        if (l_Result.Length > MaxLength)
          l_Result = l_Result.Substring(0, MaxLength);
      }

      return l_Result;
    }

    /// <summary>
    /// Checks if string has specified text at beginning.
    /// </summary>
    /// <param name="Expression">String to verify.</param>
    /// <param name="TextToSearch">Text to verify if found at the beginning of the string.</param>
    /// <param name="CaseSensitive">Do ignore character type i.e. capital or small.Default it is True.</param>
    /// <returns></returns>
    public static bool StartsWith(string Expression, string TextToSearch, bool CaseSensitive = false)
    {
      bool bResult = false;

      // Empty text on either side always gives false, unlike CString.StartsWith, where "" returns
      // true.
      if (HasText(Expression) && HasText(TextToSearch))
      {
        if (CaseSensitive)
          bResult = Expression.StartsWith(TextToSearch, StringComparison.CurrentCulture);
        else
          bResult = Expression.StartsWith(TextToSearch, StringComparison.CurrentCultureIgnoreCase);
      }

      return bResult;
    }

    /// <summary>
    /// Retrieves string length but of empty string if the string is null.
    /// </summary>
    /// <param name="pString">String to check for null.</param>
    /// <returns></returns>
    public static int TextLen(string pString)
    {
      return StringHlpr.DeNull(pString).Length;
    }
  }
}
