namespace TelraRel.Ordermanagement.Reloaded
{
  /// <summary>
  /// Data Transfer Object zum serialisieren für den Datenaustausch mit dem Feldmanager-Client bzw. der Web-API
  /// </summary>
  public class OrderFieldDTO
  {

  }
}
