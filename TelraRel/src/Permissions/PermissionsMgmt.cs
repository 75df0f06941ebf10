/*
 * Merges permission entries into a PermissionsSet keyed by access-right id and answers access
 * questions on it. AddPermissionsToSet and CreatePermissionsSet resolve conflicts per right
 * through GetResultingPermission, which applies a fixed rule order and falls back to
 * GetResultingPermissionByHierarchy. AdjustPermissionsToForeignFarm then caps or forbids levels
 * when the set targets a foreign farm. GetDefaultLevelByCode reads a lazily built static table of
 * defaults. The PermissionsSet queries treat a missing right as NotAssigned and let a platform
 * admin pass checks on its own farm. Sets are changed in place: methods return the same object and
 * edit the DTOs it holds.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using LordeTo;
using DalneVex.Services.Permissions;

#endregion

namespace TelraRel.Permissions
{
  public class PermissionsMgmt
  {
    #region Fields

    public static readonly Guid cPermissionTemplate_OrderManagementFarm =
      new Guid("15B50AA0-CBFC-41ED-9F6D-68EAC3D99964");

    /// <summary>
    /// Holds only the rights whose default differs from AccessrightDefaultLevel; built on first
    /// read of AccessrightDefaultPermissionLevels.
    /// </summary>
    private static Dictionary<Guid, int> _accessrightDefaultPermissionLevels;

    #endregion

    #region Public Properties

    /// <summary>
    /// Default for any right absent from the table, so unlisted rights start at full access.
    /// </summary>
    public static int AccessrightDefaultLevel
    {
      get { return PermissionLevels.FullAccess; }
    }

    #endregion

    #region Protected Properties

    protected static Dictionary<Guid, int> AccessrightDefaultPermissionLevels
    {
      get
      {
        // Lazy setup with no lock, so two threads reading it first may each build a dictionary;
        // both build the same content, and each is published only once it is complete.
        if (_accessrightDefaultPermissionLevels == null)
        {
          // These 13 rights default to AccessForbidden; ToDictionary would throw on a repeated id
          // here, and the Add below throws if AccessForeignFarm were also listed.
          List<Guid> accessrightCodes = new List<Guid>
          {
            AccessrightIds.AccessForeignFarmsInGeneral,
            AccessrightIds.PrescriptionMaps,
            AccessrightIds.DocumentsManagement,
            AccessrightIds.FeatureSelection,
            AccessrightIds.GrantAccessToOtherFarms,
            AccessrightIds.GrantAccessToPartner,
            AccessrightIds.Invoices,
            AccessrightIds.ISOBUS_Export,
            AccessrightIds.ISOBUS_Import,
            AccessrightIds.FieldLeasing,
            AccessrightIds.PlantprotectionCheck,
            AccessrightIds.PlatformAdmin,
            AccessrightIds.RightsManagement
          };
          Dictionary<Guid, int> accessrightDefaultPermissionLevels =
            accessrightCodes.ToDictionary(x => x, x => PermissionLevels.AccessForbidden);
          // AccessForeignFarm is the one right defaulting to NotAssigned rather than forbidden.
          accessrightDefaultPermissionLevels.Add(AccessrightIds.AccessForeignFarm, PermissionLevels.NotAssigned);
          _accessrightDefaultPermissionLevels = accessrightDefaultPermissionLevels;
        }

        return _accessrightDefaultPermissionLevels;
      }
    }

    #endregion

    #region Public Methods

    public PermissionsMgmt()
    {
    }

    /// <summary>
    /// Replaces rather than merges: an existing entry for the same right is dropped and the new DTO
    /// stored, with no priority rules applied. A null DTO is ignored, and Permissions must already
    /// exist.
    /// </summary>
    internal void AddOrOverwritePermission(PermissionsSet pPermissionsSet, PermissionDTO pPermissionDTO)
    {
      if (pPermissionDTO != null)
      {
        if (pPermissionsSet.Permissions.ContainsKey(pPermissionDTO.AccessrightId))
        {
          pPermissionsSet.Permissions.Remove(pPermissionDTO.AccessrightId);
        }

        pPermissionsSet.Permissions.Add(pPermissionDTO.AccessrightId, pPermissionDTO);
      }
    }

    /// <summary>
    /// Mutates and returns the same set, since tSet is pPermissionsSet. An incoming right not yet
    /// present is added as is. A right already present is replaced by the winner of
    /// GetResultingPermission, so each later entry competes with the current winner instead of
    /// simply overwriting it.
    /// </summary>
    protected PermissionsSet AddPermissionsToSet(PermissionsSet pPermissionsSet, List<PermissionDTO> pPermissions)
    {
      PermissionsSet tSet = pPermissionsSet;

      if (pPermissionsSet.Permissions == null)
      {
        pPermissionsSet.Permissions = new Dictionary<Guid, PermissionDTO>();
      }

      PermissionDTO tPermissionExists = null;

      foreach (PermissionDTO tPermission in pPermissions)
      {
        if (tSet.Permissions.TryGetValue(tPermission.AccessrightId, out tPermissionExists))
        {
          PermissionDTO tPermissionResulting = GetResultingPermission(tPermissionExists, tPermission);

          tSet.Permissions[tPermission.AccessrightId] = tPermissionResulting;
        }
        else
        {
          tSet.Permissions.Add(tPermission.AccessrightId, tPermission);
        }
      }

      return tSet;
    }

    #endregion

    /// <summary>
    /// Edits the DTOs inside pSet and returns the same set; nothing changes without a foreign farm
    /// or for a platform admin. Otherwise every right except the three admin ones is capped at the
    /// level of the AccessForeignFarm entry for that farm. When that access is missing, each such
    /// right is forced to AccessForbidden instead. Example: with the foreign-farm entry at level 2,
    /// a right at 3 drops to 2 while one at 1 stays.
    /// </summary>
    public PermissionsSet AdjustPermissionsToForeignFarm(PermissionsSet pSet)
    {
      PermissionsSet retSet = pSet;

      if (IdHlpr.IsSet(retSet.ForeignFarmId) && !pSet.IsPlatformAdmin())
      {
        // use 1. AccessrightLevels of Fremdzugriff since it respresents the highest allowed level for each AccessrightId 
        // and it is enough 
        List<PermissionDTO> tForeignFarmAccessLevels = retSet.Permissions.Values.
          Where(x => !MiscHlpr.IsIn(x.AccessrightId, AccessrightIds.PlatformAdmin, AccessrightIds.PartnerAdmin, AccessrightIds.PermissionAdminMatrix)).ToList();

        // if not, no access on any rights to external farm is allowed
        if (retSet.HasAccess(AccessrightIds.AccessForeignFarm, retSet.ForeignFarmId))
        {
          // Keys are access-right ids, so at most one AccessForeignFarm entry exists, and
          // HasAccess above already required it to carry this ForeignFarmId.
          PermissionDTO accessForeignFarmPermission = retSet.Permissions.Values.FirstOrDefault(x => x.AccessrightId == AccessrightIds.AccessForeignFarm && x.ForeignFarmId == retSet.ForeignFarmId);

          if (accessForeignFarmPermission != null)
          {
            // The comparison is strict, so the AccessForeignFarm entry itself, which is also in
            // the list, keeps its level, as do rights at or below the cap.
            List<PermissionDTO> permissionsTooHigh = tForeignFarmAccessLevels.Where(x => x.Level > accessForeignFarmPermission.Level).ToList();

            if(retSet.HasFullAccess(AccessrightIds.PartnerAdmin))
            {
              // at least for now Partnerbetreuer can by definition not see FS_Admin and RM of the Fremdbetrieb
              // so don't add those rights to the list of the external farm, remove _ it__ !!!)
              permissionsTooHigh.RemoveAll(x => MiscHlpr.IsIn(x.AccessrightId, AccessrightIds.FeatureSelection, AccessrightIds.RightsManagement));
            }

            // adjust permissions to external farms maximum level                                                                                                          
            permissionsTooHigh.ForEach(x => x.Level = accessForeignFarmPermission.Level);
          }
        }
        else
        {
          // set all rights to  "No access" if no access from my farm to Fremdbetrieb exists
          tForeignFarmAccessLevels.ForEach(x => x.Level = PermissionLevels.AccessForbidden);
        }
      }

      return retSet;
    }

    /// <summary>
    /// Starts from an empty set, so the first permission for each right is stored directly and
    /// later ones are resolved against it; FarmId, ForeignFarmId, PartnerId and UserId stay unset.
    /// </summary>
    public PermissionsSet CreatePermissionsSet(List<PermissionDTO> pPermissions)
    {
      var permissionsSet = new PermissionsSet();

      AddPermissionsToSet(permissionsSet, pPermissions);

      return permissionsSet;
    }

    /// <summary>
    /// Example: Invoices yields AccessForbidden, AccessForeignFarm yields NotAssigned, and any id
    /// not in the table yields FullAccess.
    /// </summary>
    public static int GetDefaultLevelByCode(Guid pAccessrightId)
    {
      int defaultLevel = AccessrightDefaultLevel;
      int tDefaultLevel;

      if (AccessrightDefaultPermissionLevels.TryGetValue(pAccessrightId, out tDefaultLevel))
      {
        defaultLevel = tDefaultLevel;
      }

      return defaultLevel;
    }

    /// <summary>
    /// Seeds a set with one Platform-priority entry per right at its DefaultLevel. With no details
    /// Permissions stays null, which the PermissionsSet getters treat as no rights. A repeated
    /// AccessrightId makes ToDictionary throw.
    /// </summary>
    protected PermissionsSet GetPermissionsSet(IEnumerable<AccessrightDetailDTO> pAccessrightDetails)
    {
      PermissionsSet retSet = new PermissionsSet();

      if (CGH.HasItems(pAccessrightDetails.ToList()))
      {
        retSet.Permissions = pAccessrightDetails.ToDictionary(k => k.AccessrightId, x => new PermissionDTO
        {
          AccessrightId = x.AccessrightId,
          Level = x.DefaultLevel,
          Priority = PermissionPriorities.Platform
        });
      }

      return retSet;
    }

    /// <summary>
    /// Picks between two permissions for the same right using rules checked in order, where the
    /// first rule that applies wins. The order is IxvovelAdmin priority, then AccessForbidden
    /// level, then the higher Priority, then the entry bound to a foreign farm, then the hierarchy.
    /// Each rule tests pPermission1 first, so ties favour it. Example: with equal priorities and
    /// neither forbidden, if only pPermission2 has a ForeignFarmId, pPermission2 wins.
    /// </summary>
    public PermissionDTO GetResultingPermission(PermissionDTO pPermission1, PermissionDTO pPermission2)
    {
      PermissionDTO retPermission = null;

      // do/while(false) lets each rule break out as soon as it has chosen.
      do
      {
        if (pPermission1.Priority == PermissionPriorities.IxvovelAdmin)
        {
          retPermission = pPermission1;
          break;
        }

        if (pPermission2.Priority == PermissionPriorities.IxvovelAdmin)
        {
          retPermission = pPermission2;
          break;
        }

        if (pPermission1.Level == PermissionLevels.AccessForbidden)
        {
          retPermission = pPermission1;
          break;
        }

        if (pPermission2.Level == PermissionLevels.AccessForbidden)
        {
          retPermission = pPermission2;
          break;
        }

        if (pPermission1.Priority != pPermission2.Priority)
        {
          if (pPermission1.Priority > pPermission2.Priority)
          {
            retPermission = pPermission1;
          }
          else
          {
            retPermission = pPermission2;
          }

          break;
        }

        if (IdHlpr.IsSet(pPermission1.ForeignFarmId) && IdHlpr.IsEmpty(pPermission2.ForeignFarmId))
        {
          retPermission = pPermission1;
          break;
        }

        if (IdHlpr.IsSet(pPermission2.ForeignFarmId) && IdHlpr.IsEmpty(pPermission1.ForeignFarmId))
        {
          retPermission = pPermission2;
          break;
        }

        if (pPermission1.Priority == pPermission2.Priority)
        {
          retPermission = GetResultingPermissionByHierarchy(pPermission1, pPermission2);
          break;
        }

        throw new ApplicationException("unexpected point reached");
      } while (false);

      return retPermission;
    }

    /// <summary>
    /// Folds the list left to right, each winner meeting the next entry. An empty list gives null,
    /// and a single entry is returned unchanged.
    /// </summary>
    public PermissionDTO GetResultingPermission(List<PermissionDTO> pPermissions)
    {
      PermissionDTO retPermission = pPermissions.FirstOrDefault();

      if (pPermissions.ItemCount() > 1)
      {
        for (int idx = 1; idx < pPermissions.Count; idx++)
        {
          retPermission = GetResultingPermission(retPermission, pPermissions[idx]);
        }
      }

      return retPermission;
    }

    /// <summary>
    /// Reached once priorities match. An entry with a UserId beats one with a FarmId, which beats
    /// one with only a PartnerId. If none of these ids is set on either entry, the lower Level
    /// wins, with pPermission1 winning a tie. Example: pPermission1 with a FarmId against
    /// pPermission2 with a UserId gives pPermission2.
    /// </summary>
    public PermissionDTO GetResultingPermissionByHierarchy(PermissionDTO pPermission1, PermissionDTO pPermission2)
    {
      PermissionDTO retPermission = null;

      do
      {
        if (IdHlpr.IsSet(pPermission1.UserId))
        {
          retPermission = pPermission1;
          break;
        }

        if (IdHlpr.IsSet(pPermission2.UserId))
        {
          retPermission = pPermission2;
          break;
        }

        if (IdHlpr.IsSet(pPermission1.FarmId))
        {
          retPermission = pPermission1;
          break;
        }

        if (IdHlpr.IsSet(pPermission2.FarmId))
        {
          retPermission = pPermission2;
          break;
        }

        if (IdHlpr.IsSet(pPermission1.PartnerId))
        {
          retPermission = pPermission1;
          break;
        }

        if (IdHlpr.IsSet(pPermission2.PartnerId))
        {
          retPermission = pPermission2;
          break;
        }

        if (pPermission1.Level <= pPermission2.Level)
        {
          retPermission = pPermission1;
        }
        else
        {
          retPermission = pPermission2;
        }
      } while (false);

      return retPermission;
    }
  }

  /// <summary>
  /// Access-right view for one user and farm, optionally aimed at a foreign farm through
  /// ForeignFarmId; Permissions holds one DTO per access-right id.
  /// </summary>
  public class PermissionsSet
  {
    public Guid FarmId { get; set; }

    public Guid ForeignFarmId { get; set; }

    public Guid PartnerId { get; set; }

    public Dictionary<Guid, PermissionDTO> Permissions { get; set; }

    /// <summary>
    /// Builds a new list on each read, ordered by the right's internal name; needs Permissions to
    /// be set.
    /// </summary>
    public List<PermissionDTO> PermissionsSorted
    {
      get { return Permissions.Values.OrderBy(x => x.AccessrightId.GetInternalName()).ToList(); }
    }

    public Guid UserId { get; set; }

    /// <summary>
    /// Debug.Print only emits output in builds with DEBUG defined.
    /// </summary>
    public void DebugDump()
    {
      if (Permissions.HasItems())
      {
        foreach (KeyValuePair<Guid, PermissionDTO> tEntry in Permissions.OrderBy(x => x.Value.ToString()))
        {
          Debug.Print(tEntry.Value.ToString());
        }
      }
      else
      {
        Debug.Print("DebugDump: 0 permissions");
      }
    }

    /// <summary>
    /// Returns 0 when the set or the right is missing.
    /// </summary>
    public int GetAmount(Guid pAccessrightId)
    {
      int retLevel = 0;
      PermissionDTO tPermission;

      if (Permissions != null && Permissions.TryGetValue(pAccessrightId, out tPermission))
      {
        retLevel = tPermission.Amount;
      }

      return retLevel;
    }

    public int GetLevel(Guid pAccessrightId)
    {
      int retLevel = PermissionLevels.NotAssigned;
      PermissionDTO tPermission = null;

      if (Permissions != null)
      {
        if (Permissions.TryGetValue(pAccessrightId, out tPermission))
        {
          retLevel = tPermission.Level;
        }
      }

      return retLevel;
    }

    /// <summary>
    /// The stored entry must also belong to pForeignFarmId; an entry for another foreign farm
    /// counts as NotAssigned.
    /// </summary>
    public int GetLevel(Guid pAccessrightId, Guid pForeignFarmId)
    {
      int retLevel = PermissionLevels.NotAssigned;

      if (Permissions != null)
      {
        PermissionDTO tPermission;

        if (Permissions.TryGetValue(pAccessrightId, out tPermission) && tPermission.ForeignFarmId == pForeignFarmId)
        {
          retLevel = tPermission.Level;
        }
      }

      return retLevel;
    }

    /// <summary>
    /// Any level above NotAssigned counts; a platform admin also passes through
    /// IsPlatformAdminAndHasAlwaysFullAccess.
    /// </summary>
    public bool HasAccess(Guid pAccessrightId)
    {
      return (GetLevel(pAccessrightId) > PermissionLevels.NotAssigned) || IsPlatformAdminAndHasAlwaysFullAccess(pAccessrightId);
    }

    public bool HasAccess(Guid pAccessrightId, Guid pForeignFarmId)
    {
      return (GetLevel(pAccessrightId, pForeignFarmId) > PermissionLevels.NotAssigned) || IsPlatformAdminAndHasAlwaysFullAccess(pAccessrightId);
    }

    /// <summary>
    /// Checks for an exact match on the level, unlike HasMinimumLevel, which accepts any level at
    /// or above.
    /// </summary>
    public bool HasLevel(Guid pAccessrightId, int pMinimumLevel)
    {
      return GetLevel(pAccessrightId) == pMinimumLevel;
    }

    public bool HasMinimumLevel(Guid pAccessrightId, int pMinimumLevel)
    {
      return GetLevel(pAccessrightId) >= pMinimumLevel;
    }

    public bool HasFullAccess(Guid pAccessrightId)
    {
      return HasLevel(pAccessrightId, PermissionLevels.FullAccess) || IsPlatformAdminAndHasAlwaysFullAccess(pAccessrightId);
    }

    /// <summary>
    /// True only when the PlatformAdmin entry is at FullAccess and belongs to this set's UserId, so
    /// an admin entry of another user does not count.
    /// </summary>
    public bool IsPlatformAdmin()
    {
      bool retBool = false;

      if (Permissions != null)
      {
        PermissionDTO tPermissionInfo = null;

        if (Permissions.TryGetValue(AccessrightIds.PlatformAdmin, out tPermissionInfo))
        {
          retBool = tPermissionInfo.Level == PermissionLevels.FullAccess && tPermissionInfo.UserId == UserId;
        }
      }

      return retBool;
    }

    private bool IsPlatformAdminAndHasAlwaysFullAccess(Guid pAccessrightId)
    {
      // platform admins have always full access on their farm for all rights for debugging purposes
      // but not on other farms
      bool retBool = false;

      if (IsPlatformAdmin())
      {
        if (IdHlpr.IsEmpty(ForeignFarmId))
        {
          retBool = true;
        }
        else
        {
          // On a foreign farm the bypass covers only these four rights.
          if (CGH.IsIn(pAccessrightId, AccessrightIds.AccessForeignFarm, AccessrightIds.AccessForeignFarmsInGeneral, AccessrightIds.PlatformAdmin, AccessrightIds.PermissionAdminMatrix))
          {
            retBool = true;
          }
        }
      }

      return retBool;
    }
  }
}
