#region

using System;
using System.Collections.Generic;

#endregion

namespace TelraRel.Ordermanagement.Reloaded
{
  /// <summary>
  /// Data Transfer Object zum serialisieren für den Datenaustausch mit dem Farmpilot- und Feldmanager als Mobile Client bzw. der Web-API
  /// </summary>
  public class MobileOrderDTO
  {
    /// <summary>
    /// DTO for the mobile client, flattened from order, partial order, field, farm and main user,
    /// and serialised with Newtonsoft.Json. Renaming a property changes the JSON name.
    /// </summary>
    public bool IsRunning { get; set; }

    public Guid OrderFieldInfoId { get; set; }

    public Guid OrderFieldId { get; set; }

    public Guid OrderId { get; set; }

    public Guid FarmId { get; set; }

    public Guid PartnerId { get; set; }

    public DateTime? LastStatusChangeDate { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? FinishDate { get; set; }

    /// <summary>
    /// Auto ids are numeric keys alongside the Guid ids OrderFieldId and OrderId.
    /// </summary>
    public int OrderFieldAutoId { get; set; }

    public int OrderAutoId { get; set; }

    public DateTime OrderDate { get; set; }

    public int? HarvestYear { get; set; }

    public int? FarmPilotTask { get; set; }

    public Guid? FarmPilotTaskId { get; set; }

    /// <summary>
    /// Devices and names come as text here, not as lists, so the client has to split them.
    /// </summary>
    public string DeviceIds { get; set; }

    public string DeviceNames { get; set; }

    public string CurrentStatusName { get; set; }

    public string CreatorUserEMailAddress { get; set; }

    public string CreatorUserMobileNumber { get; set; }

    public string CreatorUserPhoneNumber { get; set; }

    public string FarmStreet1 { get; set; }

    public string FarmStreet1Number { get; set; }

    public string FarmZipCode { get; set; }

    public string FarmCity { get; set; }

    public string FarmName { get; set; }

    public string MainUserName { get; set; }

    /// <summary>
    /// The property name is spelled this way and is also the JSON key, so correcting it breaks
    /// clients.
    /// </summary>
    public string MainUserSreet1 { get; set; }

    public string MainUserStreet1Number { get; set; }

    public string MainUserZipCode { get; set; }

    public string MainUserCity { get; set; }

    public Guid FieldId { get; set; }

    public string FieldName { get; set; }

    public string FieldNumber { get; set; }

    public double SizeHA { get; set; }

    public Guid? FieldSegmentId { get; set; }

    public int? FieldSegmentType { get; set; }

    public string Location { get; set; }

    public Guid OrderTemplateId { get; set; }

    public string Category { get; set; }

    public string Assignment { get; set; }

    public string Variant { get; set; }

    public string Articles { get; set; }

    /// <summary>
    /// The plain text version and the JSON version of articles, and likewise of products, are sent
    /// side by side.
    /// </summary>
    public string ArticlesJson { get; set; }

    public string Products { get; set; }

    public string ProductsJson { get; set; }

    public string Prices { get; set; }

    public decimal? TotalPrice { get; set; }

    public DateTime? DateFrom { get; set; }

    public DateTime? DateTo { get; set; }

    public string DateGeneric { get; set; }

    public string OrderComment { get; set; }

    public string OrderFieldComment { get; set; }

    public string ModificationComment { get; set; }

    public string Subcontractor { get; set; }

    public bool IsExported { get; set; }

    public DateTime? ExportTimestamp { get; set; }

    public Guid? ActivityId { get; set; }

    /// <summary>
    /// Tells the client to use a tractor lane from TractorLanes as the segment id.
    /// </summary>
    public bool UseTractorLaneAsSegmentId { get; set; }

    public string Usage { get; set; }

    public string TopCulture { get; set; }

    public string TopSort { get; set; }

    /// <summary>
    /// Kulturart (FarmPilot)
    /// 0 - Grünland 
    /// 1 - Feldfutter 
    /// 2 - Baumschule 
    /// 3 - Streuobstwiese 
    /// 4 - Weide 
    /// 5 - Sonderkulturen 
    /// 6 - Ackerland 
    /// <example>0,1,2</example>
    /// </summary>
    public int CultivationType { get; set; }

    /// <summary>
    /// Name der Kulturart
    /// </summary>
    /// <example>Grünland,Feldfutter,…</example>
    public string CultivationTypeName { get; set; }

    /// <summary>
    /// Letztes Änderungsdatum
    /// </summary>
    public DateTime LastModified { get; set; }

    /// <summary>
    /// Liste der erkannten Fahrgassen (Immer auf 6m berechnet.)
    /// </summary>
    public List<string> TractorLanes { get; set; }

    /// <summary>
    /// Unique Nummer für den Auftrag
    /// </summary>
    public int? UniqueNumberOrder { get; set; }

    /// <summary>
    /// Unique Nummer für den Teilauftrag
    /// </summary>
    public int? UniqueNumberOrderField { get; set; }

    /// <summary>
    /// Pattern, um aus UniqueNumberOrder und UniqueNumberOrderField den Feldauftrag eindeutig zuzuordnen
    /// </summary>
    public string UniqueNumberPatternOrder { get; set; }

    /// <summary>
    /// Pattern, um aus UniqueNumberOrder und UniqueNumberOrderField den Feldauftrag eindeutig zuzuordnen
    /// </summary>
    public string UniqueNumberPatternOrderField { get; set; }

    /// <summary>
    /// Aufgelöste eindeutige Nummer (ersetzte Platzhalter), die am Auftrag angezeigt wird
    /// </summary>
    public string ResolvedUniqueNumberOrder { get; set; }

    /// <summary>
    /// Aufgelöste eindeutige Nummer (ersetzte Platzhalter), die am Teilauftrag angezeigt wird
    /// </summary>
    public string ResolvedUniqueNumberOrderField { get; set; }

    /// <summary>
    /// Frei definierbare Felder
    /// </summary>
    public List<FarmPilotFormFieldValueDTO> FieldValues { get; set; }

    /// <summary>
    /// Optional business unit. When null, the CommercialUnit fields describe no unit.
    /// </summary>
    public Guid? CommercialUnitId { get; set; }

    /// <summary>
    /// Name des zugehörigen Geschäftsbereiches
    /// </summary>
    public string CommercialUnitName { get; set; }

    /// <summary>
    /// Straße von Betrieb-2
    /// </summary>
    public string CommercialUnitStreet1 { get; set; }

    /// <summary>
    /// Hausnummer von Betrieb-2
    /// </summary>
    public string CommercialUnitStreet2 { get; set; }

    /// <summary>
    /// PLZ von Betrieb-2
    /// </summary>
    public string CommercialUnitZipCode { get; set; }

    /// <summary>
    /// Ort von Betrieb-2
    /// </summary>
    public string CommercialUnitCity { get; set; }

    /// <summary>
    /// Betriebsbezeichnung in Listen
    /// </summary>
    /// <remarks>Liefert je nach Konfiguration den Betrieb2-Namen sofern dieser gesetzt ist, ansonsten den Betriebsnamen</remarks>
    public string FarmDisplayName { get; set; }

    /// <summary>
    /// The name is misspelled and also serves as the JSON key. Keep it as it is.
    /// </summary>
    public bool IsHiddenInFinshedOrdersList { get; set; }

    /// <summary>
    /// Aggregiere Adresse von Name+Straße+Zip+Ort
    /// </summary>
    public string CommercialUnitAddress { get; set; }

    public string FieldGeoJson { get; set; }

    /// <summary>
    /// Bewirtschaftungsart (Swift - Geraete.Bewirtschaftungsart)
    /// </summary>
    public int Bewirtschaftungsart { get; set; }

    /// <summary>
    /// MainCulture GUID
    /// </summary>
    public Guid MainCultureId { get; set; }

    /// <summary>
    /// Markings of the field, in the CMarkingDTO shape.
    /// </summary>
    public List<CMarkingDTO> Markings { get; set; }
  }
}
