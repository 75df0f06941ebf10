/*
 * Supplies a fixed catalogue of order status names and filters it by area. GetOrderStatus builds
 * fifteen OrderStatusDTO entries on every call. Each entry is tagged with a flag for order
 * management, funding, or both. The method returns the entries whose flag contains the requested
 * one. Name and Value of every entry are the same constant from OrderStatusNames.
 */
#region

using System.Collections.Generic;
using System.Linq;

#endregion

namespace TelraRel.Ordermanagement
{
  public class OrderService
  {
    public static IList<OrderStatusDTO> GetOrderStatus(OrderStatusTypes.OrderStatusType statusType)
    {
      // A new list is built per call, so callers may change the returned list without affecting
      // later calls; Where keeps this order in the result.
      List<OrderStatusDTO> orderStatus = new List<OrderStatusDTO>
      {
        new OrderStatusDTO {Name = OrderStatusNames.Angefragt, Value = OrderStatusNames.Angefragt, StatusType = OrderStatusTypes.OrderStatusType.All},

        new OrderStatusDTO {Name = OrderStatusNames.Entwurf, Value = OrderStatusNames.Entwurf, StatusType = OrderStatusTypes.OrderStatusType.Funding},
        new OrderStatusDTO {Name = OrderStatusNames.InBearbeitung, Value = OrderStatusNames.InBearbeitung, StatusType = OrderStatusTypes.OrderStatusType.Funding},
        new OrderStatusDTO {Name = OrderStatusNames.KontrollterminAusstehend, Value = OrderStatusNames.KontrollterminAusstehend, StatusType = OrderStatusTypes.OrderStatusType.Funding},

        new OrderStatusDTO {Name = OrderStatusNames.Angenommen, Value = OrderStatusNames.Angenommen, StatusType = OrderStatusTypes.OrderStatusType.OrderManagement},
        new OrderStatusDTO {Name = OrderStatusNames.Beauftragt , Value = OrderStatusNames.Beauftragt, StatusType = OrderStatusTypes.OrderStatusType.OrderManagement},
        new OrderStatusDTO {Name = OrderStatusNames.Gestartet, Value = OrderStatusNames.Gestartet, StatusType = OrderStatusTypes.OrderStatusType.OrderManagement},
        new OrderStatusDTO {Name = OrderStatusNames.InPruefung , Value = OrderStatusNames.InPruefung, StatusType = OrderStatusTypes.OrderStatusType.OrderManagement},
        new OrderStatusDTO {Name = OrderStatusNames.Pausiert, Value = OrderStatusNames.Pausiert, StatusType = OrderStatusTypes.OrderStatusType.OrderManagement},
        new OrderStatusDTO {Name = OrderStatusNames.Storniert, Value = OrderStatusNames.Storniert, StatusType = OrderStatusTypes.OrderStatusType.OrderManagement},
        new OrderStatusDTO {Name = OrderStatusNames.Verbucht , Value = OrderStatusNames.Verbucht, StatusType = OrderStatusTypes.OrderStatusType.OrderManagement},
        new OrderStatusDTO {Name = OrderStatusNames.Freigegeben, Value = OrderStatusNames.Freigegeben, StatusType = OrderStatusTypes.OrderStatusType.All},
        new OrderStatusDTO {Name = OrderStatusNames.Beendet, Value = OrderStatusNames.Beendet, StatusType = OrderStatusTypes.OrderStatusType.OrderManagement},

        new OrderStatusDTO {Name = OrderStatusNames.Abgelehnt, Value = OrderStatusNames.Abgelehnt, StatusType = OrderStatusTypes.OrderStatusType.Funding},

        new OrderStatusDTO {Name = OrderStatusNames.Archiviert, Value = OrderStatusNames.Archiviert, StatusType = OrderStatusTypes.OrderStatusType.All},
      };

      // HasFlag asks whether the entry's flags include all bits of statusType. Funding (2) returns
      // the Funding and All entries: Angefragt, Entwurf, In Bearbeitung, Kontrolltermin
      // ausstehend, Freigegeben, Abgelehnt, Archiviert. All (3) returns only the three entries
      // tagged All, not every entry. A value of 0 matches every entry.
      return orderStatus.Where(x => x.StatusType.HasFlag(statusType)).ToList();
    }
  }

  /// <summary>
  /// One catalogue row; GetOrderStatus fills Name and Value with the same string.
  /// </summary>
  public class OrderStatusDTO
  {
    public string Name { get; set; }

    public string Value { get; set; }

    public OrderStatusTypes.OrderStatusType StatusType { get; set; }
  }

  /// <summary>
  /// These are display strings: some contain spaces or an umlaut, so a value can differ from its
  /// constant's name. Ausgeblendet has no catalogue entry, so GetOrderStatus never returns it.
  /// </summary>
  public class OrderStatusNames
  {
    public const string Angefragt = "Angefragt";
    public const string Angenommen = "Angenommen";
    public const string Beauftragt = "Beauftragt";
    public const string Gestartet = "Gestartet";
    public const string Beendet = "Beendet";
    public const string Pausiert = "Pausiert";
    public const string Storniert = "Storniert";
    public const string Verbucht = "Verbucht";
    public const string Freigegeben = "Freigegeben";
    public const string Archiviert = "Archiviert";
    public const string Ausgeblendet = "Ausgeblendet";
    public const string InPruefung = "In Prüfung";

    public const string Entwurf = "Entwurf";
    public const string InBearbeitung = "In Bearbeitung";
    public const string KontrollterminAusstehend = "Kontrolltermin ausstehend";
    public const string Abgelehnt = "Abgelehnt";
  }

  public class OrderStatusTypes
  {
    /// <summary>
    /// All is the bitwise union 3, which is what lets HasFlag treat it as containing both areas.
    /// </summary>
    [System.Flags]
    public enum OrderStatusType
    {
      OrderManagement = 1,
      Funding = 2,
      All = OrderManagement | Funding,
    }
  }
}
