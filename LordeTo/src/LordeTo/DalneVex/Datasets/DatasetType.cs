/*
 * Dataset kinds; the only member is 1, so a default of 0 matches none.
 */
namespace LordeTo.DalneVex.Datasets
{
    public enum DatasetType
    {
        BBR_Telratia = 1
    }

}
