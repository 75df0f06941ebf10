/*
 * Integer codes for two contract types: customer is 1, service provider 2.
 */
namespace TelraRel.Winterservice
{
    public class CWsContractTypes
    {
      public const int Customer = 1;
      public const int ServiceProvider = 2;      
    }
}
