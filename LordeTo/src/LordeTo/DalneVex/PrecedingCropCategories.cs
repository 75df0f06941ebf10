/*
 * A single preceding-crop category code, VorfruchtGetreide, with value 6.
 */
namespace LordeTo.DalneVex
{
    public class PrecedingCropCategories
    {
        public const int VorfruchtGetreide = 6;
    }
}
