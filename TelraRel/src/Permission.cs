/*
 * Holds one permission record: ids for permission, access right, farm and user, an optional
 * foreign farm and partner, and integer amount, level and priority.
 */
using System;
using DalneVex.Services.Permissions;

namespace TelraRel
{
  public class Permission
  {
    public Guid PermissionId
    {
      get;
      set;
    }

    public Guid AccessrightId
    {
      get;
      set;
    }

    public int Amount
    {
      get;
      set;
    }

    public Guid FarmId
    {
      get;
      set;
    }

    public Guid? ForeignFarmId
    {
      get;
      set;
    }

    public int Level
    {
      get;
      set;
    }

    public Guid? PartnerId
    {
      get;
      set;
    }

    public int Priority
    {
      get;
      set;
    }

    public Guid UserId
    {
      get;
      set;
    }

    public override string ToString()
    {
      // Null optional ids print as empty text; the line begins with the access right's internal
      // name from AccessrightIds.
      return $"{AccessrightIds.GetInternalName(AccessrightId)}-> lvl: {Level} / prio:{Priority} -> permid:{PermissionId} | a:{AccessrightId}-> f:{FarmId}, u:{UserId}, ff: {ForeignFarmId}; partner:{PartnerId}";
    }
  }
}
