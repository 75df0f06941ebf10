#region

using System;
using System.Collections.Generic;

#endregion

namespace TelraRel.Ordermanagement.Reloaded
{
  /// <summary>
  /// Data Transfer Object zum serialisieren für den Datenaustausch mit dem Feldmanager-Client bzw. der Web-API
  /// </summary>
  public class OrderDTO
  {
    #region Public Properties

    /// <summary>
    /// Members are virtual so subclasses or proxies can override them.
    /// </summary>
    public virtual Guid OrderId { get; set; }

    public virtual int AutoId { get; set; }

    /// <summary>
    /// OrderTemplate_ID
    /// </summary>
    public virtual Guid OrderTemplateId { get; set; }

    public virtual string DateGeneric { get; set; }

    public virtual DateTime? DateFrom { get; set; }

    public virtual DateTime? DateTo { get; set; }

    public virtual string OrderStatus { get; set; }

    public virtual string Comment { get; set; }

    public virtual string ModificationsComment { get; set; }

    public virtual bool IsActive { get; set; }

    /// <summary>
    /// Auftragsdatum
    /// </summary>
    public virtual DateTime OrderDate { get; set; }

    public virtual List<OrderProductDTO> OrderProducts { get; set; }

    public virtual List<GenericProductDTO> Products { get; set; }

    public virtual List<OrderFieldDTO> OrderFields { get; set; }

    /// <summary>
    /// Stammdaten der Felder
    /// </summary>
    public virtual List<FieldDTO> Fields { get; set; }

    public virtual OrderTemplateDTO OrderTemplate { get; set; }

    /// <summary>
    /// UniqueUserID im ersteller Betrieb
    /// </summary>
    public virtual Guid UserId { get; set; }

    /// <summary>
    /// Benutzername des Erstellers (kann auch leer sein)
    /// </summary>
    public virtual string UserName { get; set; }

    /// <summary>
    /// Erntejahr
    /// </summary>
    /// <example>2015, 2016</example>
    public virtual int? HarvestYear { get; set; }

    /// <summary>
    /// <see cref="MainUserDTO"/>
    /// </summary>
    public virtual MainUserDTO CreatorMainUser { get; set; }

    /// <summary>
    /// <see cref="FarmDTO"/>
    /// </summary>
    public virtual FarmDTO Farm { get; set; }

    public virtual Guid FieldId { get; set; }

    /// <summary>
    /// Gesamtgröße aller Felder in Hektar
    /// </summary>
    public double TotalFieldSize { get; set; }

    /// <summary>
    /// Anzahl der Schläge zu diesem Auftrag
    /// </summary>
    public int FieldsCount { get; set; }

    /// <summary>
    /// Internal, so it is not part of the public contract. The public list below is what callers
    /// see. Both start empty, never null.
    /// </summary>
    internal virtual IDictionary<Guid, string> FieldCommentsDict { get; set; } = new Dictionary<Guid, string>();

    public virtual IList<string> FieldCommentsList { get; set; } = new List<string>();
    #endregion
  }
}
