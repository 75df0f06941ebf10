/*
 * Area kinds numbered 1 to 3, so a default of 0 matches none of them.
 */
namespace LordeTo.DalneVex.Areas
{
    public enum AreaTypes
    {
        Red = 1,
        Funding = 2,
        WaterProtection = 3
    }
}
