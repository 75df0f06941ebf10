/*
 * String names of four crop categories; DBEFallCategories gives integer codes under the same four
 * names.
 */
namespace LordeTo.DalneVex.NutrientPlanning
{
    public class CultureCategories
    {
        public const string Ackerfutter = "Ackerfutter";
        public const string Wintergerste = "Wintergerste";
        public const string Winterraps = "Winterraps";
        public const string Zwischenfrucht = "Zwischenfrucht";
    }
}
