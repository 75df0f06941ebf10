namespace TelraRel.Ordermanagement.Reloaded
{
  using System;

  /// <summary>
  /// DTO für die Repräsentation eines (abgeschlossenen) FarmPilot-Formulars
  /// </summary>
  /// <remarks>Es enthält sowohl die Definition des FarmPilot-Formularfeldes (Type=Liste, Länge=10,…) als auch die eingegebenen Werte</remarks>
  public class FarmPilotFormFieldValueDTO
  {
    /// <summary>
    /// Links the entered value to its form field definition (FarmPilotFormFieldId) and to the
    /// partial order (OrderFieldId).
    /// </summary>
    public Guid FarmPilotFormFieldValueId { get; set; }

    public Guid FarmPilotFormFieldId { get; set; }

    public DateTime Created { get; set; }

    public string Value { get; set; }

    public string Name { get; set; }

    public Guid OrderFieldId { get; set; }

    /// <summary>
    /// When true the mobile view hides the value, but the value is still sent.
    /// </summary>
    public bool IsHiddenInMobileView { get; set; }
  }
}
