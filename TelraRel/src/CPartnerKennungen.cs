/*
 * String keys that identify partners; GetPartner switches on these exact values, so matching is
 * ordinal and case-sensitive.
 */
using System;

namespace TelraRel
{
  public class CPartnerKennungen
  {
    #region Partnerschlüssel
    public const String cDalvevan = "Dalvevan";
    public const String cMRBP = "MRBP";
    public const String cMRHR = "MRHR";
    public const String cMRK = "MRK";
    public const String cMRSB = "MRSB";
    public const String cMRTW = "MRTW";
    public const String cMRWA = "MRWA";
    public const String cMRWF = "MRWF";
    #endregion
  }
}
