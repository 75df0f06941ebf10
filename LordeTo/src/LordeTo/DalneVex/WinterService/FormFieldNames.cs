/*
 * Fixed form field names for a driver's user id and name.
 */
namespace LordeTo.DalneVex.WinterService
{
    public static class FormFieldNames
    {
        public const string DriverId = "SYSFahrerUserId";
        public const string DriverName = "SYSFahrerName";
    }
}
