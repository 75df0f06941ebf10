/*
 * Copies the nine fields of a Permission, one by one, onto a new PermissionDTO. A null input
 * yields null rather than an empty DTO, so callers must check the result before use.
 */
namespace TelraRel.Permissions
{
  public class PermissionTransform
  {
    #region Public Methods

    public static PermissionDTO ToPermissionDTO(Permission pPermission)
    {
      PermissionDTO tDTO = null;

      if (pPermission != null)
      {
        tDTO = new PermissionDTO
        {
          AccessrightId = pPermission.AccessrightId,
          Amount = pPermission.Amount,
          ForeignFarmId = pPermission.ForeignFarmId,
          FarmId = pPermission.FarmId,
          Level = pPermission.Level,
          PartnerId = pPermission.PartnerId,
          PermissionId = pPermission.PermissionId,
          Priority = pPermission.Priority,
          UserId = pPermission.UserId
        };
      }

      return tDTO;
    }

    #endregion
  }
}
