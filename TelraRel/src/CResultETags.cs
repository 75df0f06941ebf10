/*
 * Holds a list of result/ETag pairs, created on the first read of ETags, so the property never
 * returns null.
 */
using System.Collections.Generic;

namespace TelraRel
{
  public class CResultETags
  {
    #region FIELDS

    private List<CResultETag> fETags;

    #endregion

    #region PROPERTIES

    public List<CResultETag> ETags
    {
      get
      {
        if (null == fETags)
        {
          fETags = new List<CResultETag>();
        }

        return fETags;
      }
    }

    #endregion
  }
}
