/*
 * Holds a fixed Guid id for one grassland type, read as a static field.
 */
using System;

namespace TelraRel
{
  public class CMeadowTypeIds
  {
    public CMeadowTypeIds()
    {
    }

    #region Grünland Typen
    public static readonly Guid Beweiden = new Guid("b581e511-7c00-498e-974c-97c4610fb325");
    #endregion
  }
}
