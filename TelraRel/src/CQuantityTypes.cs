/*
 * Integer codes for quantity kinds, from 0 to 6; the value 2 is not used by any constant here.
 */
using System;

namespace TelraRel
{
  public class CQuantityTypes
  {
    #region Constants

    public const Int32 cNormalActivityQuantity = 0;
    public const Int32 cHarvestExpectation = 1;
    public const Int32 cHarvestedPlant = 3;
    public const Int32 cHarvestedPlantProduct = 4;
    public const Int32 cErnteAbgegebenVerkauft = 5;
    public const Int32 cWaterVolume = 6;

    #endregion
  }
}
