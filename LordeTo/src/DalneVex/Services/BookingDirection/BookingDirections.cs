/*
 * Integer codes for booking directions; only 1 and 3 are defined.
 */
namespace DalneVex.Services.BookingDirection
{
    public class BookingDirections
    {
        public const int Farm1To2 = 1;
        public const int BothWays = 3;
    }
}
