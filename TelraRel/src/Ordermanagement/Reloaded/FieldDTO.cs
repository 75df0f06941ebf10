namespace TelraRel.Ordermanagement.Reloaded
{
  /// <summary>
  /// Data Transfer Object zum serialisieren für den Datenaustausch mit dem Feldmanager-Client bzw. der Web-API
  /// Stammdaten eines SS-Feldes, analog zu <see cref="OrderDTO"/>tOrder
  /// </summary>
  public class FieldDTO
  {

  }
}
