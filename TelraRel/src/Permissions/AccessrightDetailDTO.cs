/*
 * Carries one access right detail: its ids, name, description, default level, price and category.
 * ToString shows only the access right id, name and default level.
 */
using System;

namespace TelraRel.Permissions
{
  public class AccessrightDetailDTO
  {
    public Guid AccessrightDetailId
    {
      get;
      set;
    }

    public Guid AccessrightId
    {
      get;
      set;
    }

    public int DefaultLevel
    {
      get;
      set;
    }

    public string Description
    {
      get;
      set;
    }

    public string Name
    {
      get;
      set;
    }

    public decimal Price
    {
      get;
      set;
    }

    public int Category
    {
      get;
      set;
    }

    public override string ToString()
    {
      return $"{AccessrightId}, {Name}, Level: {DefaultLevel}";
    }
  }
}
