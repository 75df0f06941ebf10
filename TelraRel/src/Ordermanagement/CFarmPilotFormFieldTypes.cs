/*
 * String constants naming the form field kinds; each value equals its constant's name.
 */
#region


#endregion

namespace TelraRel.Ordermanagement
{
  public class CFarmPilotFormFieldTypes
  {
    public const string Datum = "Datum";
    public const string Dezimalzahl = "Dezimalzahl";
    public const string Liste = "Liste";
    public const string Text = "Text";
  }
}
