/*
 * Supplies two fixed role names, for buyer and seller, as text.
 */
namespace TelraRel
{
  public class CUserHlpr
  {
    public static string RolenameBuyer()
    {
      return "Purchasor";
    }

    public static string RolenameSeller()
    {
      return "Seller";
    }
  }
}
