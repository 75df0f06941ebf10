/*
 * Declares a class in the permissions namespace; it has no members.
 */
namespace TelraRel.Permissions
{
  public class AccessrightTransform
  {
  }
}
