/*
 * Carries the same nine permission fields as TelraRel.Permission and formats them with the same
 * ToString text, so objects of the two types with equal values print identically. The class itself
 * defines no conversion to or from Permission; each field must be copied by whatever code moves
 * values between them.
 */
using System;
using DalneVex.Services.Permissions;

namespace TelraRel.Permissions
{
    public class PermissionDTO
  {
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

    public Guid PermissionId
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
      return $"{AccessrightIds.GetInternalName(AccessrightId)}-> lvl: {Level} / prio:{Priority} -> permid:{PermissionId} | a:{AccessrightId}-> f:{FarmId}, u:{UserId}, ff: {ForeignFarmId}; partner:{PartnerId}";
    }
  }
}
