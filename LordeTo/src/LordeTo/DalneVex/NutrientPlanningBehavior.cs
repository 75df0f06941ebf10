/*
 * Two enums whose first members, Include and Undefined, are 0 and therefore the defaults.
 */
namespace LordeTo.DalneVex
{
    public enum NutrientPlanningBehavior
    {
        Include,
        ExcludeFromWarnings,
        ExcludeFromCalculation
    }

    public enum DBEExcelRegister
    {
        Undefined,
        Acker,
        Gruenland
    }
}
