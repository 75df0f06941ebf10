namespace TelraRel.Ordermanagement.Reloaded
{
  /// <summary>
  /// Informationen über den Hauptbetrieb, siehe auch <see cref="AccountDTO"/>
  /// </summary>
  /// <remarks>Betrieb, die Angaben wie Kuennummer, Ansprechpartner, Adresse, Kontaktdaten enthalten</remarks>
  public class MainUserDTO
  {

  }
}
