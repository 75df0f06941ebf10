/*
 * Holds an access flag and a message; ToString prints them as flag-> message.
 */
namespace TelraRel.Permissions
{
  public class PermissionCheckResult
  {
    public bool HasAccess
    {
      get;
      set;
    }

    public string Message
    {
      get;
      set;
    }

    public override string ToString()
    {
      return string.Format("{0}-> {1}", this.HasAccess, this.Message);
    }
  }
}
