/*
 * Checks the translated display names that CDataHlpr and CStorageHlpr read from resources for
 * activity types, user roles and storage types. It also checks the lookups back from a name to an
 * id, and the empty results for unknown, unmapped or null input.
 */
using System.Linq;
using TelraRel;
using Xunit;

namespace Tests
{
  public class ResourceTests
  {
    [Fact]
    public void GetDisplayNameForActivityType_ReadsTheResourceForEachSpelling()
    {
      Assert.Equal("Plant protection", CDataHlpr.GetDisplayNameForActivityType(CActivityTypes.PlantProtection));
      // An upper-case spelling of the type resolves to the same text, so the lookup ignores case.
      Assert.Equal("Plant protection", CDataHlpr.GetDisplayNameForActivityType("PLANTPROTECTION"));
      Assert.Equal("Enter product", CDataHlpr.GetDisplayNameForActivityType("EnterProduct"));
      Assert.Equal("Soil cultivation", CDataHlpr.GetDisplayNameForActivityType(CActivityTypes.SoilCultivation));
      Assert.Equal("Withdraw product", CDataHlpr.GetDisplayNameForActivityType(CActivityTypes.WithdrawProduct));
      Assert.Equal("Others", CDataHlpr.GetDisplayNameForActivityType(CActivityTypes.Other));
      // The expected order is alphabetical by display name, and Other shows as "Others".
      Assert.Equal(new[] { "Fertilizing", "Harvesting", "Meadows", "Others", "Plant protection", "Seeding", "Soil cultivation" },
        CActivityTypes.FieldTypes().Select(CDataHlpr.GetDisplayNameForActivityType));
      // Types that have no resource entry give an empty string, just as null does, rather than
      // throwing.
      Assert.Equal("", CDataHlpr.GetDisplayNameForActivityType(CActivityTypes.CheckQuality));
      Assert.Equal("", CDataHlpr.GetDisplayNameForActivityType(CActivityTypes.HarvestingToCustomer));
      Assert.Equal("", CDataHlpr.GetDisplayNameForActivityType(null));
    }

    [Fact]
    public void GetDisplayNameForRole_SingularPluralAndUnknown()
    {
      Assert.Equal("Manager", CDataHlpr.GetDisplayNameForRole("Manager"));
      // Lower-case input with the plural flag set gives the capitalised plural form.
      Assert.Equal("Workers", CDataHlpr.GetDisplayNameForRole("worker", true));
      Assert.Equal("Purchasors", CDataHlpr.GetDisplayNameForRole(CUserHlpr.RolenameBuyer(), true));
      Assert.Equal("Seller", CDataHlpr.GetDisplayNameForRole(CUserHlpr.RolenameSeller()));
      // A role with no resource entry comes back as the given text, not as an empty string.
      Assert.Equal("Gast", CDataHlpr.GetDisplayNameForRole("Gast", true));
      Assert.Equal("", CDataHlpr.GetDisplayNameForRole(null));
    }

    [Fact]
    public void StorageTypes_AreSortedByNameAndMapBothWays()
    {
      // The list is sorted by display name, so the General type appears as "Other" between
      // Harvesting and Plant protection.
      Assert.Equal(new[] { "Fertilizers", "Harvesting", "Other", "Plant protection", "Seeds" },
        CStorageHlpr.GetStorageTypesList().Select(x => x.Name));
      Assert.Equal(new[] { CStorageHlpr.cStorageType_Fertilizers, CStorageHlpr.cStorageType_Harvesting, CStorageHlpr.cStorageType_General, CStorageHlpr.cStorageType_PlantProtection, CStorageHlpr.cStorageType_Seeds },
        CStorageHlpr.GetStorageTypesList().Select(x => x.IdInt));

      string name = CStorageHlpr.GetStorageTypeName(CStorageHlpr.cStorageType_PlantProtection);
      Assert.Equal("Plant protection", name);
      // Converting the name back must give the original id, so names and ids map both ways.
      Assert.Equal(CStorageHlpr.cStorageType_PlantProtection, CStorageHlpr.GetStorageType(name));
      // A name with no matching storage type gives 0, and the value 3 has no name.
      Assert.Equal(0, CStorageHlpr.GetStorageType("Keller"));
      Assert.Equal("", CStorageHlpr.GetStorageTypeName(3));
    }
  }
}
