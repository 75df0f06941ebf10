/*
 * Maps storage type codes to display names taken from the resource strings, and back.
 * GetStorageTypesList builds and sorts a new list on every call, and both lookups search that
 * list, so results follow the current resource texts. The codes are 0, 1, 2, 4 and 8.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace TelraRel
{
  public class CStorageHlpr
  {
    public const int cStorageType_Harvesting /*------*/= 0;
    public const int cStorageType_PlantProtection/*--*/= 1;
    public const int cStorageType_Seeds/*-------------*/= 2;
    public const int cStorageType_Fertilizers/*-------*/= 4;
    public const int cStorageType_General/*-----------*/= 8;

    public static string FixedUnitForHarvestStorages()
    {
      return "t";
    }


    /// <summary>
    /// Finds the storage type for the given string or 0=Harvest.
    /// </summary>
    /// <param name="pStorageTypeName">string as shown at the user</param>
    /// <returns></returns>
    public static int GetStorageType(string pStorageTypeName)
    {
      // Matches the display name exactly and case-sensitively; null or unmatched text falls back
      // to the harvest code.
      CGeneralItem gi = GetStorageTypesList().FirstOrDefault((CGeneralItem t) => t.Name == pStorageTypeName);

      // Because harvest itself is 0, callers cannot tell an unknown name from the harvest name by
      // the result alone.
      return gi != null ? gi.IdInt : cStorageType_Harvesting;
    }


    public static string GetStorageTypeName(int pStorageType)
    {
      CGeneralItem gi = GetStorageTypesList().FirstOrDefault((CGeneralItem t) => t.IdInt == pStorageType);

      // A code with no entry, such as 3, yields an empty string.
      return gi != null ? gi.Name : "";
    }


    public static List<CGeneralItem> GetStorageTypesList()
    {
      List<CGeneralItem> giList = new List<CGeneralItem>();

      giList.Add(new CGeneralItem()
      {
        Name = TelraRel.Resources.InternalResStrings.txtStorageType_Harvesting,
        IdInt = cStorageType_Harvesting
      });

      giList.Add(new CGeneralItem()
      {
        Name = TelraRel.Resources.InternalResStrings.txtStorageType_Other,
        IdInt = cStorageType_General
      });

      giList.Add(new CGeneralItem()
      {
        Name = TelraRel.Resources.InternalResStrings.txtStorageType_PlantProtection,
        IdInt = cStorageType_PlantProtection
      });
      giList.Add(new CGeneralItem()
      {
        Name = TelraRel.Resources.InternalResStrings.txtStorageType_Fertilizers,
        IdInt = cStorageType_Fertilizers
      });
      giList.Add(new CGeneralItem()
      {
        Name = TelraRel.Resources.InternalResStrings.txtStorageType_Seeds,
        IdInt = cStorageType_Seeds
      });

      // Sorting uses CGeneralItem's default comparison, so the add order above does not fix the
      // order callers see.
      giList.Sort();

      return giList;
    }
  }
}
