/*
 * Integer codes 1 to 4 for the four categories named in CultureCategories.
 */
namespace LordeTo.DalneVex.NutrientPlanning
{
    public class DBEFallCategories
    {
        public const int Ackerfutter = 3;
        public const int Wintergerste = 1;
        public const int Winterraps = 2;
        public const int Zwischenfrucht = 4;
    }
}
