/*
 * Warning levels as rising ints, from None at 0 to High at 3.
 */
namespace LordeTo.DalneVex.NutrientPlanning
{
    public class FertilizingWarningLevels
    {
        public const int None = 0;
        public const int Low = 1;
        public const int Medium = 2;
        public const int High = 3;
    }
}
