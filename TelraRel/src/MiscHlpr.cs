using System;
using System.Collections;
using System.Collections.Generic;

namespace TelraRel
{
  /// <summary>
  /// Null-coalescing helpers with defaults. DeNull(Guid?) here gives the same result as
  /// IdHlpr.Denull.
  /// </summary>
  public class MiscHlpr
  {
    public static Guid DeNull(Guid? pNullableValue)
    {
      return pNullableValue.HasValue ? pNullableValue.Value : Guid.Empty;
    }


    public static decimal DeNull(decimal? pNullableValue, decimal pValueIfNull = 0)
    {
      return pNullableValue.HasValue ? pNullableValue.Value : pValueIfNull;
    }


    public static int DeNull(int? pNullableValue, int pValueIfNull = 0)
    {
      return pNullableValue.HasValue ? pNullableValue.Value : pValueIfNull;
    }


    /// <summary>
    /// Retrieves True if the specified a list that has a collection of item.
    /// </summary>
    /// <param name="pList">The list that will be checked whether it has collection of items.</param>
    /// <returns></returns>
    public static bool HasItems(IList pList)
    {
      // Null counts as having no items.
      return (pList != null ? pList.Count : 0) > 0;
    }


    /// <summary>
    /// Only the first element is enumerated, so a lazy sequence is not run to the end. A
    /// single-pass sequence still loses that first element.
    /// </summary>
    public static bool HasItems(IEnumerable pList)
    {
      bool l_Result = false;

      if (pList != null)
      {
        foreach (object item in pList)
        {
          l_Result = true;
          break;
        }
      }

      return l_Result;
    }


    /// <summary>
    /// Checks whether a list has no item at all.
    /// </summary>
    /// <param name="pList">The list to be checked.</param>
    /// <returns>True if there is no item otherwise false.</returns>
    public static bool HasNoItems(IList pList)
    {
      return !HasItems(pList);
    }

    public static bool HasNoItems(IEnumerable pList)
    {
      return !HasItems(pList);
    }

    /// <summary>
    /// Throws if Wert is null, because Equals is called on it. If Liste is null, GetUpperBound
    /// throws.
    /// </summary>
    public static bool IsIn<T>(T Wert, params T[] Liste)
    {
      bool Found = false;

      // Going through the array bounds makes an empty list give false without entering the loop.
      for (int i = Liste.GetLowerBound(0); i <= Liste.GetUpperBound(0); i++)
      {
        if (Wert.Equals(Liste[i]))
        {
          Found = true;
          break;
        }
      }

      return Found;
    }

    /// <summary>
    /// Retrieves count of item in a list.
    /// </summary>
    /// <param name="pList">The list that will be checked of items.</param>
    /// <returns>Item count in the list. </returns>
    public static int ItemCount(IList pList)
    {
      if (pList == null)
        return 0;
      else
        return pList.Count;
    }


    /// <summary>
    /// Retrieves the count of item in a dictionary.
    /// </summary>
    /// <param name="pDict">The dictionary to be check if its has items.</param>
    /// <returns>Returns the item count in the dictionary. </returns>
    public static int ItemCount(IDictionary pDict)
    {
      if (pDict == null)
        return 0;
      else
        return pDict.Count;
    }
  }
}
