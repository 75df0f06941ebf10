/*
 * Integer codes 0 through 9 for the ways a field is farmed, with 0 as Undefined; these are plain
 * ints, so nothing limits callers to that range.
 */
namespace DalneVex.Services.Fields
{
    public class Bewirtschaftungsarten
    {
        public const int Undefined = 0;
        public const int Ackerbau = 1;
        public const int Gruenland = 2;
        public const int Weinbau = 3;
        public const int Gemuese = 4;
        public const int Obst = 5;
        public const int Wald = 6;
        public const int HofWege = 7;
        public const int SonstigeFlaechen = 8;
        public const int Feldfutterbau = 9;
    }
}
