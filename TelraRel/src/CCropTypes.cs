/*
 * Integer constants marking a crop's role; as const values they are compiled into callers.
 */
namespace TelraRel {

    public class CCropTypes {

        public const int MainCrop = 0;
        public const int Intertillage = 1;
        public const int SecondaryCrop = 2;
    }
}
