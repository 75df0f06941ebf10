/*
 * Pairs an order field id (Guid) with an integer service id.
 */
using System;


namespace TelraRel.Winterservice
{
  public class CServiceId
  {
    public Guid OrderFieldId
    {
      get;
      set;
    }

    public int ServiceId
    {
      get;
      set;
    }
  }
}
