/*
 * How a field lies relative to an area; 0 is Unknown and the default.
 */
namespace LordeTo.DalneVex.Areas
{
    public enum FieldAreaRelationTypes
    {
        Unknown = 0,
        Outside = 1,
        Overlapping = 2,
        Inside = 3
    }
}
