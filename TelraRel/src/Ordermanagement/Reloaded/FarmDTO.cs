namespace TelraRel.Ordermanagement.Reloaded
{
  /// <summary>
  /// Betriebsdaten, siehe auch <see cref="FieldDTO"/>
  /// </summary>
  public class FarmDTO
  {

  }
}
