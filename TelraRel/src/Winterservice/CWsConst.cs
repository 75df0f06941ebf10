/*
 * Holds fixed default texts for a form name and an order template's category, assignment and
 * variant.
 */
namespace TelraRel.Winterservice
{
  public class CWsConst
  {
    public const string FarmpilotForm_DefaultName = "Winterdienst";
    public const string OrderTemplate_DefaultCategory = "Intern";
    public const string OrderTemplate_DefaultAssignment = "Winterdienst";
    public const string OrderTemplate_DefaultVariant = "Default";
  }
}
