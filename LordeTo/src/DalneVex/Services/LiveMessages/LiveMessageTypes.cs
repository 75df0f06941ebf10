/*
 * Integer codes for live message kinds; Position, value 1, is the only one.
 */
namespace DalneVex.Services.LiveMessages
{
    public class LiveMessageTypes
    {
        public const int Position = 1;
    }
}
