using System;

namespace TelraRel
{
  public class CResultETag
  {
    #region Properties

    // Anwendungsfall: z.B. ModifyOrder für den ETag.
    public String ETag { get; set; }

    /// <summary>
    /// The operation result that ETag belongs to. Either property may be null.
    /// </summary>
    public COpResult Result { get; set; }

    #endregion
  }
}
