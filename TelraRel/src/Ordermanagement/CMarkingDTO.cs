/*
 * Holds one marking's data with no logic of its own; MobileOrderDTO carries a list of these in
 * Markings. GueltigVon, GueltigBis and Deleted may stay null, while unset Guid and int properties
 * default to Guid.Empty and 0.
 */
#region

using System;

#endregion

namespace TelraRel.Ordermanagement
{
  public class CMarkingDTO
  {
    #region Public Properties

    public Guid MarkierungenId { get; set; }

    public string Bezeichnung { get; set; }

    public Guid BetriebeId { get; set; }

    public Guid SchlaegeId { get; set; }

    public DateTime? GueltigVon { get; set; }

    public DateTime? GueltigBis { get; set; }

    public string Bemerkung { get; set; }

    public int Markierungstyp { get; set; }

    public DateTime? Deleted { get; set; }

    public string GeoJson { get; set; }

    #endregion
  }
}
