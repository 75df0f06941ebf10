/*
 * Dataset field kinds numbered 1 to 5, so a default of 0 matches none of them.
 */
namespace LordeTo.DalneVex.Datasets
{
    public enum DatasetFieldType
    {
        Text = 1,
        Multiline = 2,
        Checkbox = 3,
        CheckboxList = 4,
        Date = 5
    }
}
