/*
 * Defines three workstep type codes and maps activity type text to one of them.
 */
namespace TelraRel
{
    public class WorkstepTypes
    {
      public const int Meadows = 1;
      public const int OtherActivity = 2;
      public const int SoilCultivation = 3;

      public static int GetWorkstepTypeByActivityType(string pActivityType)
      {
        int result = 0;

        // Matching is exact and case-sensitive; Soil Cultivation has a space, OtherActivity none;
        // other text or null gives 0.
        switch (pActivityType)
        {
          case "Meadows":
            result = WorkstepTypes.Meadows;
            break;
          case "OtherActivity":
            result = WorkstepTypes.OtherActivity;
            break;
          case "Soil Cultivation":
            result = WorkstepTypes.SoilCultivation;
            break;
          default:
            result = 0;
            break;
        }

        return result;
      }
    }
}
