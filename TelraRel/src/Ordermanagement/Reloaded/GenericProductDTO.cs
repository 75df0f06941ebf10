namespace TelraRel.Ordermanagement.Reloaded
{
  /// <summary>
  /// DTO für ein generisches Produkt
  /// </summary>
  public class GenericProductDTO
  {

  }
}
