/*
 * Declares an order template type that has no members, so its instances carry no data.
 */
namespace TelraRel.Ordermanagement.Reloaded
{
    public class OrderTemplateDTO
    {
    }
}
