using System;

namespace TelraRel
{
  public class IdHlpr
  {
    /// <summary>
    /// Null becomes Guid.Empty, so afterwards null and empty can no longer be told apart.
    /// </summary>
    public static Guid Denull(Guid? pId)
    {
      return pId.HasValue ? pId.Value : EmptyId();
    }


    /* treating of empty id */

    public static Guid EmptyId()
    {
      return Guid.Empty;
    }


    /// <summary>
    /// The empty id as a string is "", not the text form of Guid.Empty. IsEmpty(string) also treats
    /// whitespace as empty.
    /// </summary>
    public static string EmptyIdStr()
    {
      return "";
    }


    public static bool IsEmpty(object pId)
    {
      // Null is always empty. Any other value goes to the switch below, and a type the switch does
      // not list is not empty.
      bool l_Result = pId == null;

      if (!l_Result)
      {
        switch (pId)
        {
          case Guid guid:
            l_Result = IdHlpr.IsEmpty(guid);
            break;
          // For an int id, 0 means no id.
          case int i:
            l_Result = i == 0;
            break;
          case string str:
            l_Result = IdHlpr.IsEmpty(str);
            break;
        }
      }

      return l_Result;
    }


    public static bool IsEmpty(Guid pId)
    {
      return pId == EmptyId();
    }


    public static bool IsEmpty(string pId)
    {
      // Whitespace-only strings count as empty. The zero-Guid string is not empty here.
      return StringHlpr.IsEmptyOrSpaces(pId);
    }


    public static bool IsNotSet(Guid? pId)
    {
      return !IsSet(pId);
    }


    public static bool IsSet(object pId)
    {
      return !IsEmpty(pId);
    }


    public static bool IsSet(Guid? pId)
    {
      return !IsNullOrEmpty(pId);
    }


    public static bool IsSet(string pId)
    {
      return !IsEmpty(pId);
    }


    internal static bool IsValidGuid(string pId, bool pConsiderEmptyAsValid = false)
    {
      bool l_Result = false;

      Guid l_Id;

      if (Guid.TryParse(pId, out l_Id))
      {
        if (pConsiderEmptyAsValid)
        {
          // The right-hand check makes the all-zero Guid valid when pConsiderEmptyAsValid is true;
          // without it, only non-empty Guids pass.
          l_Result = !IsNullOrEmpty(l_Id) || l_Id == Guid.Empty;
        }
        else
        {
          l_Result = !IsNullOrEmpty(l_Id);
        }
      }

      return l_Result;
    }


    /* generation of new id */

    public static Guid NewId()
    {
      return Guid.NewGuid();
    }


    public static string NewIdStr()
    {
      return NewId().ToString();
    }


    /// <summary>
    /// Checks if the specified guid is null or empty.
    /// </summary>
    /// <param name="pId">The guid to be checked for null or empty</param>
    /// <returns>True if the guid is null or empty otherwise false.</returns>
    private static bool IsNullOrEmpty(Guid? pId)
    {
      return !pId.HasValue || pId == EmptyId();
    }
  }
}
