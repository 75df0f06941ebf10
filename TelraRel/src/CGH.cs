using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TelraRel
{
  /// <summary>
  /// Used for generic helpers.
  /// </summary>
  public static class CGH
  {
    #region Methods

    /// <summary>
    /// Берёт значение pValue и 100%-е значение p100Percent и вычисляет 
    /// процентное отношение pValue к p100Percent, округляет результат 
    /// по кол-ву знаков после запятой, определяемому параметром pDecimalPlaces.
    /// Если 100%-е значение pValue = 0 или знак pValue не совпадает с таковым p100Percent,
    /// тогда возвращается значение, определяемое параметром pDefaultIfNotCalculable.
    /// </summary>
    /// <param name="pValue">Берущееся значение.</param>
    /// <param name="p100PercentValue">100%-е значение.</param>
    /// <param name="pDecimalPlaces">Кол-во знаков после запятой, округленным в результате.</param>
    /// <param name="pDefaultIfNotCalculable">Значение, возвращаемое, 
    /// при невозможности вычислить процентное отношение для pValue.</param>
    /// <returns>Возвращает процентные доли.</returns>
    public static Decimal CalcPercentage(Decimal pValue, Decimal p100PercentValue, Int32 pDecimalPlaces = 0, Decimal pDefaultIfNotCalculable = 0)
    {
      // Math.Sign returns 0 for zero. A zero pValue with a nonzero base therefore returns
      // pDefaultIfNotCalculable, not 0, and so do opposite signs. The zero check on the base keeps
      // the division from throwing DivideByZeroException.
      if (p100PercentValue != Decimal.Zero
        && Math.Sign(pValue) == Math.Sign(p100PercentValue))
      {
        // Decimal Math.Round without a mode rounds halves to even. For 25 of 200, 0 places gives
        // 12.5 rounded to 12, and 1 place gives 12.5. pDecimalPlaces outside 0 to 28 throws
        // ArgumentOutOfRangeException.
        return Math.Round(100 * pValue / p100PercentValue, pDecimalPlaces);
      }
      else
      {
        return pDefaultIfNotCalculable;
      }
    }

    /// <summary>
    /// Конвертирует числовое значение, заданное в формате чисел Германии, в формат чисел Британии.
    /// </summary>
    /// <param name="pDENumeric">Числовое значение, заданное в формате чисел Германии.</param>
    /// <returns>Возвращает числовое значение, заданное в формате чисел Британии.</returns>
    public static String ConvertNumericStringDEToEN(String pDENumeric)
    {
      // The input must be in German form, for example "1.234,56" becomes "1234.56". An English
      // "1.5" would lose its point and become "15". Null or empty gives "0", so the result always
      // parses.
      if (String.IsNullOrEmpty(pDENumeric))
      {
        return "0";
      }
      else
      {
        // При этом сначала отбрасываются тысячные разделители,
        // так что дальнейшее назначение точки в качестве десятичного разделителя не конфликтует с разделителями тысяч.
        return pDENumeric.Replace(".", "").Replace(",", ".");
      }
    }

    /// <summary>
    /// Конвертирует числовое значение, заданное в формате чисел Британии, в формат чисел Германии.
    /// </summary>
    /// <param name="pENNumeric">Числовое значение, заданное в формате чисел Британии.</param>
    /// <returns>Возвращает числовое значение, заданное в формате чисел Германии.</returns>
    public static String ConvertNumericStringENToDE(String pENNumeric)
    {
      // The input must be in English form, for example "1,234.56" becomes "1234,56". Null or empty
      // gives "0".
      if (String.IsNullOrEmpty(pENNumeric))
      {
        return "0";
      }
      else
      {
        // При этом сначала отбрасываются тысячные разделители,
        // так что дальнейшее назначение запятой в качестве десятичного разделителя не конфликтует с разделителями тысяч.
        return pENNumeric.Replace(",", "").Replace(".", ",");
      }
    }

    /// <summary>
    /// Определяет BOOL значение, если такового не существует, то значение по умолчанию.
    /// </summary>
    /// <param name="pBool">Вообще, (может быть) null.</param>
    /// <returns>Существующее или значение по умолчанию.</returns>
    public static Boolean DeNullBool(Boolean? pBool)
    {
      // Null maps to false, the same result as GetValueOrDefault().
      if (!pBool.HasValue)
      {
        return false;
      }
      else
      {
        return pBool.Value;
      }
    }

    /// <summary>
    /// Определяет DateTime значение, если такового не существует, то значение по умолчанию.
    /// </summary>
    /// <param name="pDateTimeValue">Вообще, (может быть) null.</param>
    /// <returns>Существующее или значение по умолчанию.</returns>
    public static DateTime DeNullDateTime(DateTime? pDateTimeValue)
    {
      if (!pDateTimeValue.HasValue)
      {
        // Null becomes DateTime.MinValue, so callers cannot tell it apart from a real MinValue.
        return DateTime.MinValue;
      }
      else
      {
        return pDateTimeValue.Value;
      }
    }

    /// <summary>
    /// Определяет Decimal значение, если такового не существует, то значение по умолчанию.
    /// </summary>
    /// <param name="pDecimalValue">Вообще, (может быть) null.</param>
    /// <returns>Существующее или значение по умолчанию.</returns>
    public static Decimal DeNullDecimal(Decimal? pDecimalValue)
    {
      if (!pDecimalValue.HasValue)
      {
        return Decimal.Zero;
      }
      else
      {
        return pDecimalValue.Value;
      }
    }

    /// <summary>
    /// Определяет Double значение, если такового не существует, то значение по умолчанию.
    /// </summary>
    /// <param name="pDoubleValue">Вообще, (может быть) null.</param>
    /// <returns>Существующее или значение по умолчанию.</returns>
    public static Double DeNullDouble(Double? pDoubleValue)
    {
      if (!pDoubleValue.HasValue)
      {
        return 0.0d;
      }
      else
      {
        return pDoubleValue.Value;
      }
    }

    /// <summary>
    /// Определяет Guid значение, если такового не существует, то значение по умолчанию.
    /// </summary>
    /// <param name="pGuid">Вообще, (может быть) null.</param>
    /// <returns>Существующее или значение по умолчанию.</returns>
    public static Guid DeNullGuid(Guid? pGuid)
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
    /// Определяет Int32 значение, если такового не существует, то значение по умолчанию.
    /// </summary>
    /// <param name="pInt32Value">Вообще, (может быть) null.</param>
    /// <returns>Существующее или значение по умолчанию.</returns>
    public static Int32 DeNullInt32(Int32? pInt32Value)
    {
      if (!pInt32Value.HasValue)
      {
        return 0;
      }
      else
      {
        return pInt32Value.Value;
      }
    }

    /// <summary>
    /// Always "ha", whatever culture SetThreadCulture has set.
    /// </summary>
    public static String GetDisplaynameFieldsizeUnit()
    {
      return "ha";
    }

    /// <summary>
    /// Возвращает Boolean значение, если оно существует, в ином случае - значение по умолчанию.
    /// Если оно (Boolean значение) не существует и значение по умолчанию не задано, 
    /// то возвращается значение, соответствующее false.
    /// </summary>
    /// <param name="pBoolean">Предполагаемое значение.</param>
    /// <param name="pOther">Другое значение, которое возвращается, если pBoolean не существует.</param>
    /// <returns>Результат по выше описанному правилу.</returns>
    public static Boolean GetIfSet(Boolean? pBoolean, Boolean pOther = false)
    {
      return pBoolean.GetValueOrDefault(pOther);
    }

    /// <summary>
    /// Возвращает DateTime значение, если оно существует, в ином случае - значение по умолчанию.
    /// </summary>
    /// <param name="pDateTime">Предполагаемое значение.</param>
    /// <param name="pOther">Другое значение, которое возвращается, если pDateTime не существует.</param>
    /// <returns>Результат по выше описанному правилу.</returns>
    public static DateTime GetIfSet(DateTime? pDateTime, DateTime pOther)
    {
      return pDateTime.GetValueOrDefault(pOther);
    }

    /// <summary>
    /// Возвращает Int32 значение, если оно существует, в ином случае - значение по умолчанию.
    /// Если оно (Int32 значение) не существует и значение по умолчанию не задано, 
    /// то возвращается значение, соответствующее 0.
    /// </summary>
    /// <param name="pInt32">Предполагаемое значение.</param>
    /// <param name="pOther">Другое значение, которое возвращается, если pInt32 не существует.</param>
    /// <returns>Результат по выше описанному правилу.</returns>
    public static Int32 GetIfSet(Int32? pInt32, Int32 pOther = 0)
    {
      return pInt32.GetValueOrDefault(pOther);
    }

    /// <summary>
    /// Возвращает String значение, если оно существует, в ином случае - значение по умолчанию.
    /// Если оно (String значение) не существует и значение по умолчанию не задано, 
    /// то возвращается значение, соответствующее String.Empty.
    /// </summary>
    /// <param name="pString">Предполагаемое значение.</param>
    /// <param name="pOther">Другое значение, которое возвращается, если pString не существует.</param>
    /// <returns>Результат по выше описанному правилу.</returns>
    /// <remarks>Для String принято отдельное правило, которое звучит так: 
    /// если pString не имеет текста, то возвращается значение pOther.</remarks>
    public static String GetIfSet(String pString, String pOther = "")
    {
      return (CString.HasText(pString) ? pString : pOther);
    }

    /// <summary>
    /// Проверяет значение, представленное в формате <see cref="System.Guid"/> (nullable), 
    /// на наличие реального значения, и возвращает True, если такового не обнаружилось.
    /// </summary>
    /// <param name="parGuid"></param>
    /// <returns></returns>
    public static Boolean GuidIsNullOrEmpty(Guid? parGuid)
    {
      if (parGuid == null || parGuid == Guid.Empty)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Проверяет Guid-строковое значение на наличие реального значения, 
    /// и возвращает True, если такового не обнаружилось.
    /// </summary>
    /// <param name="parGuidString"></param>
    /// <returns></returns>
    public static Boolean GuidIsNullOrEmpty(String parGuidString)
    {
      // Null, empty or malformed text counts as no Guid.
      return !IsValidGuid(parGuidString);
    }

    /// <summary>
    /// Проверяет значение, представленное в формате <see cref="System.Guid"/> (nullable), 
    /// на наличие реального значения, и возвращает True (положительный), 
    /// если таковое найдено.
    /// </summary>
    /// <param name="parGuid"></param>
    /// <returns></returns>
    public static Boolean GuidIsSet(Guid? parGuid)
    {
      return !GuidIsNullOrEmpty(parGuid);
    }

    public static Boolean HasItems<T>(List<T> pList)
    {
      return (pList == null ? false : pList.Count() > 0);
    }

    public static Boolean HasItems<T>(IList<T> pList)
    {
      return (pList == null ? false : pList.Count() > 0);
    }

    public static Boolean HasItems<T>(CObservableCollection<T> pCollection)
    {
      return (pCollection == null ? false : pCollection.Count() > 0);
    }

    public static Boolean HasItems<T>(
      System.Collections.ObjectModel.ObservableCollection<T> pCollection)
    {
      return (pCollection == null ? false : pCollection.Count() > 0);
    }

    ///<summary>
    ///Существующий Dictionary(T, T2) имеет какие-либо элементы?
    ///</summary>
    ///<returns>Истина (true), если да, иначе Ложь (false).</returns>
    public static Boolean HasItems<T, T2>(this Dictionary<T, T2> pDictionary)
    {
      return (pDictionary == null ? false : pDictionary.Count() > 0);
    }

    /// <summary>
    /// A null list counts as having no items, so this returns true for null.
    /// </summary>
    public static Boolean HasNoItems<T>(List<T> pList)
    {
      return !HasItems(pList);
    }

    ///<summary>
    ///Существующий Dictionary(T, T2) не имеет каких-либо элементов?
    ///</summary>
    ///<returns>Истина (true), если нет, иначе Ложь (false).</returns>
    public static Boolean HasNoItems<T, T2>(Dictionary<T, T2> pDictionary)
    {
      return !HasItems(pDictionary);
    }

    public static Boolean HasNoItems<T>(CObservableCollection<T> pCollection)
    {
      return !HasItems(pCollection);
    }

    public static int Highest(Int32 pValue1, Int32 pValue2)
    {
      return (pValue1 > pValue2 ? pValue1 : pValue2);
    }

    public static DateTime Highest(DateTime pValue1, DateTime pValue2)
    {
      return (pValue1 > pValue2 ? pValue1 : pValue2);
    }

    public static Boolean IsIn(String pText, params String[] pList)
    {
      Boolean lOut = false;

      for (int lIdx = 0; lIdx < pList.Count(); lIdx++)
      {
        // String == compares ordinally and case-sensitively, and a null pText matches a null
        // entry.
        if (pText == pList[lIdx])
        {
          lOut = true;
          break;
        }
      }

      return lOut;
    }

    public static Boolean IsIn(Int32 pValue, params Int32[] pList)
    {
      Boolean lOut = false;

      for (int lIdx = 0; lIdx < pList.Count(); lIdx++)
      {
        if (pValue == pList[lIdx])
        {
          lOut = true;
          break;
        }
      }

      return lOut;
    }

    public static Boolean IsIn<T>(T pValue, params T[] pList)
    {
      Boolean lOut = false;
      for (int lIdx = 0; lIdx < pList.Count(); lIdx++)
      {
        // pValue must not be null for reference types, because Equals is called on it. Value types
        // are boxed for each comparison.
        if (pValue.Equals(pList[lIdx]))
        {
          lOut = true;
          break;
        }
      }

      return lOut;
    }

    public static bool IsNumeric(string input)
    {
      double val;
      // Parses with the current culture and allows thousands separators. Under de-DE "1,5" is
      // numeric and "1.5" reads as 15. Null gives false.
      return Double.TryParse(input, out val);
    }

    public static bool IsNumericInt(string input)
    {
      Int32 val;
      // No separators or decimals are allowed, and values outside the Int32 range give false.
      return Int32.TryParse(input, out val);
    }

    public static Boolean IsValidGuid(String pId, Boolean pConsiderEmptyAsValid = false)
    {
      Boolean lOut = false;

      Guid lId;
      // Null or malformed text gives false without throwing.
      if (Guid.TryParse(pId, out lId))
      {
        if (pConsiderEmptyAsValid)
        {
          // With the flag set, this is true whenever parsing succeeded, including for the empty
          // Guid.
          lOut = !GuidIsNullOrEmpty(lId) || lId == Guid.Empty;
        }
        else
        {
          lOut = !GuidIsNullOrEmpty(lId);
        }
      }

      return lOut;
    }

    ///<summary>
    ///Защищающий от Null метод для CountControl.ItemCount.
    ///Используется для существующих Dictionary(T, T2) для получения кол-ва элементов.
    ///</summary>    
    public static Int32 ItemCount<T, T2>(Dictionary<T, T2> pDictionary)
    {
      // Every ItemCount overload returns 0 for null instead of throwing.
      return (pDictionary == null ? 0 : pDictionary.Count());
    }

    ///<summary>
    ///Защищающий от Null метод для CountControl.ItemCount.
    ///Используется для существующих IEnumerable(object) для получения кол-ва элементов.
    /// </summary>    
    public static Int32 ItemCount(IEnumerable<object> pEnumerable)
    {
      // Count() enumerates the whole sequence unless it is a collection. Covariance lets
      // IEnumerable of a reference type bind here, but not of a value type.
      return (pEnumerable == null ? 0 : pEnumerable.Count());
    }

    ///<summary>
    ///Защищающий от Null метод для CountControl.ItemCount.
    ///Используется для существующих List(of object) для получения кол-ва элементов.
    /// </summary>    
    public static Int32 ItemCount(List<object> pList)
    {
      return (pList == null ? 0 : pList.Count());
    }

    ///<summary>
    ///Защищающий от Null метод для CountControl.ItemCount.
    ///Используется для существующих List(of T) для получения кол-ва элементов.
    /// </summary>    
    public static Int32 ItemCount<T>(this List<T> pList)
    {
      return (pList == null ? 0 : pList.Count());
    }

    public static int Lowest(Int32 pValue1, Int32 pValue2)
    {
      return (pValue1 < pValue2 ? pValue1 : pValue2);
    }

    public static Guid NewId()
    {
      return Guid.NewGuid();
    }

    public static Decimal Round(Decimal? pDecimalValue, Int32 pDecimals = 0)
    {
      // AwayFromZero turns 2.5 into 3 and -2.5 into -3, while CalcPercentage turns 12.5 into 12.
      // Null becomes 0.
      return Math.Round(DeNullDecimal(pDecimalValue)
        , pDecimals
        , MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Blocks the calling thread. Task.Delay waits forever for -1 and throws for any other negative
    /// value.
    /// </summary>
    public static void Sleep(Int32 pMilliSeconds)
    {
      // Подождать.
      Task.Delay(pMilliSeconds).Wait();
    }

    public async static Task SleepAsync(Int32 pSleepMilliseconds = 0)
    {
      await Task.Run(() =>
      {
        // A value of zero or less skips waiting, so the default returns at once. A positive value
        // holds a pool thread for the whole wait.
        if (pSleepMilliseconds > 0)
        {
          Sleep(pSleepMilliseconds);
        }
      });
    }

    public static void SetThreadCulture(String pCultureId = "de-DE")
    {
      // El - греческий
      // de-DE - немецкий Германия
      // de-CH - немецкий Швейцария
      // en-US - Английский США

      System.Globalization.CultureInfo lCulture = new System.Globalization.CultureInfo(pCultureId);

      // Sets the defaults for threads that have not set their own culture, which affects
      // culture-aware parsing such as IsNumeric. An unknown id throws CultureNotFoundException
      // before anything is set.
      System.Globalization.CultureInfo.DefaultThreadCurrentCulture = lCulture;
      System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = lCulture;
    }
    #endregion
  }
}
