/*
 * Two integer codes tell the farm application kinds apart: 0 and 1.
 */
namespace DalneVex.FarmManagement
{
    public class FarmTypes
    {
        public const int Schlagkartei = 0;
        public const int Winterservice = 1;
    }
}
