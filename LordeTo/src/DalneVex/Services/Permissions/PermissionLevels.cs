/*
 * Permission levels as ints: -1 forbidden, 0 not assigned, 10 read-only, 99 full access.
 */
namespace DalneVex.Services.Permissions
{
    public class PermissionLevels
    {
        public const int AccessForbidden = -1;
        public const int NotAssigned = 0;
        public const int Readonly = 10;
        public const int FullAccess = 99;
    }
}
