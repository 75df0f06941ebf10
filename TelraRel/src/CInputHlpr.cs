/*
 * Checks typed text only by its characters: an optional leading sign, then any mix of digits and
 * the given separators, in any order and any count.
 */
using System;
using System.Text.RegularExpressions;

namespace TelraRel
{
  public class CInputHlpr
  {
    #region Members

    public static Boolean IsValidIntegerInput(
      String pInput, 
      String pNumberGroupSeparator, 
      Boolean pAllowNegativeNumber = true)
    {
      // With the sign allowed and "." as separator, "-1.234" and even a lone "-" match, while "1a"
      // does not; where the separators stand is never checked.
      if (!CString.HasText(pInput))
      {
        // Пустую строку всегда считаем правильной.
        return true;
      }
      else
      {
        // Проверка соответствия регулярному выражению.
        return Regex.IsMatch(pInput
          , $@"^{(pAllowNegativeNumber ? @"[-+]?" : "")}[0-9\{pNumberGroupSeparator}]*$");
      }
    }

    public static Boolean IsValidNumericInput(
      String pInput, 
      String pNumberGroupSeparator, 
      String pDecimalSeparator, 
      Boolean pAllowNegativeNumber = true)
    {
      // The character class always holds a literal comma as well, so "1,5" passes whatever
      // separators are given; "1.2.3" passes too when "." is a separator.
      if (!CString.HasText(pInput))
      {
        // Пустую строку всегда считаем правильной.
        return true;
      }
      else
      {
        // Проверка соответствия регулярному выражению.
        return Regex.IsMatch(pInput
          , $@"^{(pAllowNegativeNumber ? @"[-+]?" : "")}[0-9,\{pNumberGroupSeparator}\{pDecimalSeparator}]*$");
      }
    }

    #endregion
  }
}
