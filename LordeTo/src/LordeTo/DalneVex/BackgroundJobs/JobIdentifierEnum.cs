/*
 * Two single-member enums; each member is 0 and the default.
 */
namespace LordeTo.DalneVex.BackgroundJobs
{
    public enum JobIdentifierEnum
    {
        UpdateAgromonitoringData
    }

    public enum ReferenceTypeEnum
    {
        Farm
    }
}
