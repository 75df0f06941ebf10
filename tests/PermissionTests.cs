/*
 * Pins how the permission entries of one access right merge into a single level and how a
 * permissions set answers level and access queries. It covers how a platform admin bypasses
 * denials on the own farm, and how rights are capped or denied on a foreign farm. It also checks
 * the default levels per right, the copy from a Permission to a PermissionDTO, and the names and
 * feature types of access rights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalneVex.Services.Permissions;
using TelraRel;
using TelraRel.Permissions;
using Xunit;

namespace Tests
{
  public class PermissionTests
  {
    private static readonly Guid cUserId = Guid.NewGuid();
    private static readonly Guid cForeignFarmId = Guid.NewGuid();

    /// <summary>
    /// Builds an entry with priority 10 unless another is given. User and farm default to
    /// Guid.Empty, while partner and foreign farm stay null, so an entry built without owner
    /// arguments has no owner.
    /// </summary>
    private static PermissionDTO Perm(Guid pAccessrightId, int pLevel, int pPriority = 10, Guid? pUserId = null, Guid? pFarmId = null, Guid? pPartnerId = null, Guid? pForeignFarmId = null)
    {
      return new PermissionDTO
      {
        AccessrightId = pAccessrightId,
        Level = pLevel,
        Priority = pPriority,
        UserId = pUserId ?? Guid.Empty,
        FarmId = pFarmId ?? Guid.Empty,
        PartnerId = pPartnerId,
        ForeignFarmId = pForeignFarmId
      };
    }

    /// <summary>
    /// The user and foreign farm are set on the set after merging, so the admin and foreign farm
    /// checks see the test user and farm.
    /// </summary>
    private static PermissionsSet Set(Guid pForeignFarmId, params PermissionDTO[] pPermissions)
    {
      PermissionsSet set = new PermissionsMgmt().CreatePermissionsSet(pPermissions.ToList());
      set.UserId = cUserId;
      set.ForeignFarmId = pForeignFarmId;
      return set;
    }

    [Fact]
    public void CreatePermissionsSet_MergesEntriesOfOneRightInResolutionOrder()
    {
      PermissionsSet set = new PermissionsMgmt().CreatePermissionsSet(new List<PermissionDTO>
      {
        // priority 99 wins over everything, even from the second place
        Perm(AccessrightIds.Invoices, 99, 30, pUserId: cUserId),
        Perm(AccessrightIds.Invoices, 10, 99),
        // a deny wins over a higher priority
        Perm(AccessrightIds.Machinery, 99, 30),
        Perm(AccessrightIds.Machinery, -1, 10),
        // the higher priority wins
        Perm(AccessrightIds.Contacts, 99, 10),
        Perm(AccessrightIds.Contacts, 20, 30),
        // on equal priority the entry of a foreign farm wins
        Perm(AccessrightIds.Inventory, 99, pUserId: cUserId),
        Perm(AccessrightIds.Inventory, 30, pForeignFarmId: cForeignFarmId),
        // then the user entry over the farm entry, and the farm entry over the partner entry
        Perm(AccessrightIds.LiveStock, 99, pFarmId: Guid.NewGuid()),
        Perm(AccessrightIds.LiveStock, 40, pUserId: cUserId),
        Perm(AccessrightIds.Moko, 10, pPartnerId: Guid.NewGuid()),
        Perm(AccessrightIds.Moko, 50, pFarmId: Guid.NewGuid()),
        // with no owner at all the lower level wins
        Perm(AccessrightIds.PrintOut, 99),
        Perm(AccessrightIds.PrintOut, 60),
      });

      // Fourteen entries for seven rights collapse to one entry per right.
      Assert.Equal(7, set.Permissions.Count);
      // For Invoices the priority-99 entry gives 10, although it comes second and the other entry
      // has level 99.
      Assert.Equal(10, set.GetLevel(AccessrightIds.Invoices));
      // For Machinery the deny of -1 at priority 10 beats level 99 at priority 30.
      Assert.Equal(-1, set.GetLevel(AccessrightIds.Machinery));
      Assert.Equal(20, set.GetLevel(AccessrightIds.Contacts));
      // Both Inventory entries have priority 10, so the foreign farm entry's 30 beats the user
      // entry's 99.
      Assert.Equal(30, set.GetLevel(AccessrightIds.Inventory));
      Assert.Equal(40, set.GetLevel(AccessrightIds.LiveStock));
      Assert.Equal(50, set.GetLevel(AccessrightIds.Moko));
      // Neither PrintOut entry has an owner, so 60 beats 99.
      Assert.Equal(60, set.GetLevel(AccessrightIds.PrintOut));
    }

    [Fact]
    public void GetResultingPermission_FoldsAListFromLeftToRight()
    {
      PermissionsMgmt mgmt = new PermissionsMgmt();
      PermissionDTO single = Perm(AccessrightIds.Moko, 10);

      // An empty list gives null, and a single entry comes back as the same instance.
      Assert.Null(mgmt.GetResultingPermission(new List<PermissionDTO>()));
      Assert.Same(single, mgmt.GetResultingPermission(new List<PermissionDTO> { single }));
      // Folding left to right, 99 at priority 30 first beats 10 at priority 10. The deny of -1 at
      // priority 0 then beats that 99, so the result is -1.
      Assert.Equal(-1, mgmt.GetResultingPermission(new List<PermissionDTO>
      {
        Perm(AccessrightIds.Moko, 99, 30), Perm(AccessrightIds.Moko, 10, 10), Perm(AccessrightIds.Moko, -1, 0)
      }).Level);
    }

    [Fact]
    public void PermissionsSet_AnswersLevelAndAccessQueries()
    {
      PermissionsSet set = Set(Guid.Empty,
        Perm(AccessrightIds.Invoices, 10),
        Perm(AccessrightIds.Machinery, 99),
        Perm(AccessrightIds.Contacts, -1),
        Perm(AccessrightIds.AccessForeignFarm, 10, pForeignFarmId: cForeignFarmId));

      // A right without an entry has level 0. The foreign farm right is looked up for the given
      // foreign farm id and is 0 for any other id.
      Assert.Equal(0, set.GetLevel(AccessrightIds.Moko));
      Assert.Equal(10, set.GetLevel(AccessrightIds.AccessForeignFarm, cForeignFarmId));
      Assert.Equal(0, set.GetLevel(AccessrightIds.AccessForeignFarm, Guid.NewGuid()));
      // A positive level such as 10 grants access, while -1 and 0 do not. HasMinimumLevel holds
      // when the level is at least the given value, and full access needs 99.
      Assert.True(set.HasAccess(AccessrightIds.Invoices));
      Assert.False(set.HasAccess(AccessrightIds.Contacts));
      Assert.False(set.HasAccess(AccessrightIds.Moko));
      Assert.True(set.HasAccess(AccessrightIds.AccessForeignFarm, cForeignFarmId));
      Assert.True(set.HasMinimumLevel(AccessrightIds.Invoices, 10));
      Assert.False(set.HasMinimumLevel(AccessrightIds.Invoices, 11));
      Assert.True(set.HasFullAccess(AccessrightIds.Machinery));
      Assert.False(set.HasFullAccess(AccessrightIds.Invoices));
      // PermissionsSorted orders the entries by the internal name of their right.
      Assert.Equal(new[] { "AccessForeignFarm", "Contacts", "Invoices", "Machinery" },
        set.PermissionsSorted.Select(x => AccessrightIds.GetInternalName(x.AccessrightId)));

      // DebugDump runs on a filled set and on an empty one.
      set.DebugDump();
      new PermissionsSet().DebugDump();
    }

    [Fact]
    public void PermissionsSet_PlatformAdminBypassesOnlyOnOwnFarm()
    {
      PermissionDTO admin = Perm(AccessrightIds.PlatformAdmin, 99, pUserId: cUserId);

      // Here the set's own user holds PlatformAdmin and there is no foreign farm. Even the denied
      // Contacts is then accessible, and Moko, which has no entry, gets full access.
      PermissionsSet own = Set(Guid.Empty, admin, Perm(AccessrightIds.Contacts, -1));
      Assert.True(own.IsPlatformAdmin());
      Assert.True(own.HasAccess(AccessrightIds.Contacts));
      Assert.True(own.HasFullAccess(AccessrightIds.Moko));

      // On a foreign farm the admin bypass does not apply, so the Contacts deny holds, yet general
      // foreign farm access is granted.
      PermissionsSet foreign = Set(cForeignFarmId, admin, Perm(AccessrightIds.Contacts, -1));
      Assert.False(foreign.HasAccess(AccessrightIds.Contacts));
      Assert.True(foreign.HasAccess(AccessrightIds.AccessForeignFarmsInGeneral));

      // an admin entry of another user does not make this user an admin
      PermissionsSet other = Set(Guid.Empty, Perm(AccessrightIds.PlatformAdmin, 99, pUserId: Guid.NewGuid()), Perm(AccessrightIds.Contacts, -1));
      Assert.False(other.IsPlatformAdmin());
      Assert.False(other.HasAccess(AccessrightIds.Contacts));
    }

    [Fact]
    public void AdjustPermissionsToForeignFarm_CapsOrDeniesOrdinaryRights()
    {
      PermissionsMgmt mgmt = new PermissionsMgmt();

      // The AccessForeignFarm entry for this farm has level 10, so Invoices is capped from 99 to
      // 10. Contacts stays at 5 and both admin rights keep 99.
      PermissionsSet capped = mgmt.AdjustPermissionsToForeignFarm(Set(cForeignFarmId,
        Perm(AccessrightIds.AccessForeignFarm, 10, pForeignFarmId: cForeignFarmId),
        Perm(AccessrightIds.Invoices, 99),
        Perm(AccessrightIds.Contacts, 5),
        Perm(AccessrightIds.PlatformAdmin, 99, pUserId: Guid.NewGuid()),
        Perm(AccessrightIds.PermissionAdminMatrix, 99)));
      Assert.Equal(10, capped.GetLevel(AccessrightIds.Invoices));
      Assert.Equal(5, capped.GetLevel(AccessrightIds.Contacts));
      Assert.Equal(10, capped.GetLevel(AccessrightIds.AccessForeignFarm));
      Assert.Equal(99, capped.GetLevel(AccessrightIds.PlatformAdmin));
      Assert.Equal(99, capped.GetLevel(AccessrightIds.PermissionAdminMatrix));

      // The AccessForeignFarm entry is for another farm, so ordinary rights and AccessForeignFarm
      // itself become -1. PartnerAdmin keeps 99.
      PermissionsSet denied = mgmt.AdjustPermissionsToForeignFarm(Set(cForeignFarmId,
        Perm(AccessrightIds.AccessForeignFarm, 10, pForeignFarmId: Guid.NewGuid()),
        Perm(AccessrightIds.Invoices, 99),
        Perm(AccessrightIds.PartnerAdmin, 99)));
      Assert.Equal(-1, denied.GetLevel(AccessrightIds.Invoices));
      Assert.Equal(-1, denied.GetLevel(AccessrightIds.AccessForeignFarm));
      Assert.Equal(99, denied.GetLevel(AccessrightIds.PartnerAdmin));

      // In this set FeatureSelection and RightsManagement keep 99, while Invoices is still capped
      // to 10.
      PermissionsSet partnerAdmin = mgmt.AdjustPermissionsToForeignFarm(Set(cForeignFarmId,
        Perm(AccessrightIds.AccessForeignFarm, 10, pForeignFarmId: cForeignFarmId),
        Perm(AccessrightIds.PartnerAdmin, 99),
        Perm(AccessrightIds.FeatureSelection, 99),
        Perm(AccessrightIds.RightsManagement, 99),
        Perm(AccessrightIds.Invoices, 99)));
      Assert.Equal(99, partnerAdmin.GetLevel(AccessrightIds.FeatureSelection));
      Assert.Equal(99, partnerAdmin.GetLevel(AccessrightIds.RightsManagement));
      Assert.Equal(10, partnerAdmin.GetLevel(AccessrightIds.Invoices));

      // When the set's own user is platform admin nothing is capped, and Invoices keeps 99.
      PermissionsSet platformAdmin = mgmt.AdjustPermissionsToForeignFarm(Set(cForeignFarmId,
        Perm(AccessrightIds.PlatformAdmin, 99, pUserId: cUserId),
        Perm(AccessrightIds.Invoices, 99)));
      Assert.Equal(99, platformAdmin.GetLevel(AccessrightIds.Invoices));
    }

    [Fact]
    public void DefaultLevels_AndPermissionTransform()
    {
      // Each right has its own default level: -1 for Invoices, 0 for AccessForeignFarm and 99 for
      // Machinery.
      Assert.Equal(-1, PermissionsMgmt.GetDefaultLevelByCode(AccessrightIds.Invoices));
      Assert.Equal(0, PermissionsMgmt.GetDefaultLevelByCode(AccessrightIds.AccessForeignFarm));
      Assert.Equal(99, PermissionsMgmt.GetDefaultLevelByCode(AccessrightIds.Machinery));

      // The DTO must give the same ToString text and Amount as the entity it was made from. A null
      // entity gives null.
      Permission permission = new Permission
      {
        PermissionId = Guid.NewGuid(), AccessrightId = AccessrightIds.AgroLab, Amount = 3, FarmId = Guid.NewGuid(),
        ForeignFarmId = cForeignFarmId, Level = 10, PartnerId = Guid.NewGuid(), Priority = 20, UserId = cUserId
      };
      PermissionDTO dto = PermissionTransform.ToPermissionDTO(permission);
      Assert.Equal(permission.ToString(), dto.ToString());
      Assert.Equal(permission.Amount, dto.Amount);
      Assert.Null(PermissionTransform.ToPermissionDTO(null));
    }

    [Fact]
    public void AccessrightIds_NamesAndFeatureTypes()
    {
      // Names come from the id, also through the extension method, and unknown ids give "**
      // unknown **". Feature types tell number rights from boolean ones. A DTO's ToString starts
      // with the name, the level and the priority.
      Assert.Equal("AgroLab", AccessrightIds.GetInternalName(AccessrightIds.AgroLab));
      Assert.Equal("AppLicenses", AccessrightIds.AppLicenses.GetInternalName());
      Assert.Equal("** unknown **", AccessrightIds.GetInternalName(Guid.NewGuid()));
      Assert.Equal("Number", AccessrightIds.GetFeatureType(AccessrightIds.AppLicenses));
      Assert.Equal("Boolean", AccessrightIds.GetFeatureType(AccessrightIds.AgroLab));
      Assert.StartsWith("AgroLab-> lvl: 10 / prio:20", new PermissionDTO { AccessrightId = AccessrightIds.AgroLab, Level = 10, Priority = 20 }.ToString());
    }
  }
}
