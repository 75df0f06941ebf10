using System;
using System.Linq;

namespace TelraRel
{
  /// <summary>
  /// Used for generic helpers.
  /// </summary>
  public class CIds
  {
    /// <summary>
    /// Same rule as CGH.DeNullGuid: null becomes Guid.Empty.
    /// </summary>
    public static Guid DeNull(Guid? pGuid)
    {
      if (!pGuid.HasValue)
      {
        return Guid.Empty;
      }
      else
      {
        return pGuid.Value;
      }
    }

    /// <summary>
    /// Возвращает значение Id по умолчанию.
    /// </summary>
    /// <returns></returns>
    public static Guid EmptyId()
    {
      return Guid.Empty;
    }

    /// <summary>
    /// Используется для получения значения Id (значение primary key) из строкового представления.
    /// Если строковое значение невалидно, то возвращается значение Id по умолчанию.
    /// </summary>
    /// <param name="pIdString"></param>
    /// <returns></returns>
    public static Guid GetId(string pIdString)
    {
      Guid lOut = EmptyId();

      // TryParse accepts the usual Guid formats, including one fully wrapped in braces. On failure
      // it resets lOut to Guid.Empty.
      if (Guid.TryParse(pIdString, out lOut))
      {
        return lOut;
      }
      else
      {
        // Удаление скобочек?
        if (CString.HasText(pIdString) && (pIdString.Contains("{") || pIdString.Contains("}")))
        {
          // Retries once with all braces removed, so text with an unmatched brace, such as only a
          // leading "{", can still parse. The retried text holds no brace, so recursion stops
          // after one level.
          return GetId(pIdString.Replace("{","").Replace("}",""));
        }
        else 
        {
          // Null, empty or unparsable text gives Guid.Empty rather than an exception, so a bad
          // string looks the same as an empty Id.
          return EmptyId();
        }
      }
    }

    /// <summary>
    /// Проверяет указанное значение Id на равенство со значением по умолчанию.
    /// Если эти значения равны, то возвращает Истину (true), в ином случае - Ложь (false).
    /// </summary>
    /// <param name="pPrimarykey"></param>
    /// <returns></returns>
    public static Boolean IsEmpty(Guid pPrimarykey)
    {
      return (pPrimarykey == EmptyId());
    }

    /// <summary>
    /// Проверяет указанное значение Id на НЕравенство со значением по умолчанию.
    /// Если эти значения НЕравны, то возвращает Истину (true), в ином случае - Ложь (false).
    /// </summary>
    /// <param name="pPrimarykey"></param>
    /// <returns></returns>
    public static Boolean IsNotEmpty(Guid pPrimarykey)
    {
      return !IsEmpty(pPrimarykey);
    }

    /// <summary>
    /// Проверяет указанное значение Id на НЕсодержание значения.
    /// Если содержит, то возвращает Ложь (false), в ином случае - Истину (true).
    /// </summary>
    /// <param name="pPrimarykey"></param>
    /// <returns></returns>
    public static Boolean IsNotSet(Guid? pPrimarykey)
    {
      return !IsSet(pPrimarykey);
    }

    /// <summary>
    /// Проверяет указанное значение Id на содержание значения.
    /// Если содержит, то возвращает Истину (true), в ином случае - Ложь (false).
    /// </summary>
    /// <param name="pPrimarykey"></param>
    /// <returns></returns>
    public static Boolean IsSet(Guid? pPrimarykey)
    {
      return !IsNullOrEmpty(pPrimarykey);
    }

    /// <summary>
    /// Используется для получения нового Id. 
    /// Для этого используется <see cref="System.Guid.NewGuid()"/>.
    /// </summary>
    /// <returns>Возвращает определённый через <see cref="System.Guid.NewGuid()"/> Id.</returns>
    public static Guid NewId()
    {
      return Guid.NewGuid();
    }

    /// <summary>
    /// Проверяет наличие значения переданного Id.
    /// Возвращает Истину (true), если Id не содержит значения, 
    /// в ином случае - Ложь (false).
    /// </summary>
    /// <param name="pPrimarykey"></param>
    /// <returns></returns>
    private static Boolean IsNullOrEmpty(Guid? pPrimarykey)
    {
      // The lifted comparison treats both null and Guid.Empty as not set.
      if (!pPrimarykey.HasValue || pPrimarykey == CIds.EmptyId())
      {
        return true;
      }
      else
      {
        return false;
      }
    }
  }
}
