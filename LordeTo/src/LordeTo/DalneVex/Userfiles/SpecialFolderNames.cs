/*
 * Two special folder names as strings; one of them is spelled with an umlaut.
 */
namespace LordeTo.DalneVex.Userfiles
{
    public class SpecialFolderNames
    {
        public const string Duengebedarfsermittlung = "Düngebedarfsermittlung";
        public const string Stoffstrombilanz = "Stoffstrombilanz";
    }
}
