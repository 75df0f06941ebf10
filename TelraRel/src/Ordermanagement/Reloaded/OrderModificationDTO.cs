using System;

namespace TelraRel.Ordermanagement.Reloaded
{
  /// <summary>
  /// Dto für Landwirt-Auftrags-Modifikationen
  /// </summary>
  public class OrderModificationDTO
  {
    /// <summary>
    /// Kommentar zu den Anpassungen
    /// </summary>
    public string Comment { get; set; }

    /// <summary>
    /// Von
    /// </summary>
    public DateTime? DateFrom { get; set; }

    /// <summary>
    /// Bis
    /// </summary>
    public DateTime? DateTo { get; set; }

    /// <summary>
    /// General
    /// </summary>
    public string DateGeneric { get; set; }

    /// <summary>
    /// Status
    /// </summary>
    public string OrderStatus { get; set; }

    /// <summary>
    /// Anpassung wurde als Dialog vom Offline-Landwirt eingegeben
    /// </summary>
    public bool IsAggregated { get; set; }

    /// <summary>
    /// Datum der Änderung aus dem Offline-Client
    /// </summary>
    public DateTime ModificationDate { get; set; }

    /// <summary>
    /// OrderFieldId im Web-DB
    /// </summary>
    public Guid OrderFieldId { get; set; }

    /// <summary>
    /// Export in eine andere Anwendung
    /// </summary>
    public bool? IsExported { get; set; }

    /// <summary>
    /// Zeitpunkt des Exportes
    /// </summary>
    public DateTime? ExportTimestamp { get; set; }
  }
}
