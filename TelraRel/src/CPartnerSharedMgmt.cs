/*
 * Builds partner records from hard-coded values keyed by the CPartnerKennungen strings. GetPartner
 * maps one key to a new CPartnerData, or to null for a key with no case; GetPartnerList calls it
 * once per key in a fixed list and drops the nulls. Each call creates fresh objects, so a caller
 * may change a returned record without affecting later calls, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;

namespace TelraRel
{
  public class CPartnerSharedMgmt
  {
    #region Methoden

    /// <summary>
    /// Returns seven records, one per listed key, in list order.
    /// </summary>
    public static List<CPartnerData> GetPartnerList()
    {
      var lOut = new List<CPartnerData>();
      // cDalvevan is not in this list, so GetPartnerList never returns it, though GetPartner does.
      // The list order sets the output order, with MRTW before MRSB.
      var lPartnerKennungsliste =
        new List<String> {
          CPartnerKennungen.cMRBP,
          CPartnerKennungen.cMRHR,
          CPartnerKennungen.cMRK,
          CPartnerKennungen.cMRTW,
          CPartnerKennungen.cMRSB,
          CPartnerKennungen.cMRWA,
          CPartnerKennungen.cMRWF
        };

      foreach (var lPartnerKennung in lPartnerKennungsliste)
      {
        // A null result is added here as well and only removed after the loop.
        lOut.Add(GetPartner(lPartnerKennung));
      }

      // Drops entries for which GetPartner had no case; each listed key has one, so with this list
      // nothing is removed.
      lOut.RemoveAll(x => x == null);

      return lOut;
    }

    /// <summary>
    /// Ermtteln Partnerdaten anhand Schlüssel
    /// </summary>
    /// <param name="pPartnerKennung"></param>
    /// <returns>CPartnerData or null</returns>
    public static CPartnerData GetPartner(String pPartnerKennung)
    {
      // Stays null when no case matches, since the switch has no default branch.
      CPartnerData lOut = null;

      // Null, empty or differently cased text matches no case, so "mrbp" yields null without an
      // exception.
      switch (pPartnerKennung)
      {
        // ================================================================
        case CPartnerKennungen.cDalvevan:

          // Unlike the other cases, AppName, both e-mail fields and both phone fields stay null
          // here, so readers must handle nulls for this key.
          lOut = new CPartnerData { Kennung = CPartnerKennungen.cDalvevan };

          // The flag is set only in this case; every other partner leaves it false.
          lOut.KontaktdatenVonIxvovelVerwenden = true;
          lOut.Name = "Möllering";

          break;
        // ================================================================
        case CPartnerKennungen.cMRBP:
          // Each remaining case fills the same six fields; no case sets PartnerId, so every record
          // returned carries Guid.Empty.
          lOut = new CPartnerData { Kennung = CPartnerKennungen.cMRBP };

          lOut.AppName = "Hofportal";
          lOut.DefaultEMailAddress = "kontakt@partner-a.example";
          lOut.DefaultSystemEMailAddress = "keineantwort@hofportal.example";
          lOut.Name = "Partner A";
          // Telefon is display text and TelefonDialable the same number in international dialable
          // form; change both together.
          lOut.Telefon = "00000/1001";
          lOut.TelefonDialable = "+49000001001";

          break;
        // ================================================================
        case CPartnerKennungen.cMRHR:
          lOut = new CPartnerData { Kennung = CPartnerKennungen.cMRHR };

          lOut.AppName = "Hofportal";
          lOut.DefaultEMailAddress = "kontakt@partner-b.example";
          lOut.DefaultSystemEMailAddress = "keineantwort@hofportal.example";
          lOut.Name = "Partner B";
          lOut.Telefon = "00000/1002";
          lOut.TelefonDialable = "+49000001002";

          break;
        // ================================================================
        case CPartnerKennungen.cMRK:
          lOut = new CPartnerData { Kennung = CPartnerKennungen.cMRK };

          lOut.AppName = "Hofportal";
          lOut.DefaultEMailAddress = "kontakt@partner-c.example";
          lOut.DefaultSystemEMailAddress = "keineantwort@hofportal.example";
          lOut.Name = "Partner C";
          lOut.Telefon = "00000/1003";
          lOut.TelefonDialable = "+49000001003";

          break;
        // ================================================================
        case CPartnerKennungen.cMRSB:
          lOut = new CPartnerData { Kennung = CPartnerKennungen.cMRSB };

          // This is the only case with its own AppName and system sender address; the other six
          // cases share one pair.
          lOut.AppName = "Feldportal";
          lOut.DefaultEMailAddress = "kontakt@partner-d.example";
          lOut.DefaultSystemEMailAddress = "keineantwort@feldportal.example";
          lOut.Name = "Partner D";
          lOut.Telefon = "00000/1004";
          lOut.TelefonDialable = "+49000001004";

          break;
        // ================================================================
        case CPartnerKennungen.cMRTW:
          lOut = new CPartnerData { Kennung = CPartnerKennungen.cMRTW };

          lOut.AppName = "Hofportal";
          lOut.DefaultEMailAddress = "kontakt@partner-e.example";
          lOut.DefaultSystemEMailAddress = "keineantwort@hofportal.example";
          lOut.Name = "Partner E";
          lOut.Telefon = "00000/1005";
          lOut.TelefonDialable = "+49000001005";

          break;
        // ================================================================
        case CPartnerKennungen.cMRWA:
          lOut = new CPartnerData { Kennung = CPartnerKennungen.cMRWA };

          lOut.AppName = "Hofportal";
          lOut.DefaultEMailAddress = "kontakt@partner-f.example";
          lOut.DefaultSystemEMailAddress = "keineantwort@hofportal.example";
          lOut.Name = "Partner F";
          lOut.Telefon = "00000/1006";
          lOut.TelefonDialable = "+49000001006";

          break;
        // ================================================================
        case CPartnerKennungen.cMRWF:
          lOut = new CPartnerData { Kennung = CPartnerKennungen.cMRWF };

          lOut.AppName = "Hofportal";
          lOut.DefaultEMailAddress = "kontakt@partner-g.example";
          lOut.DefaultSystemEMailAddress = "keineantwort@hofportal.example";
          lOut.Name = "Partner G";
          lOut.Telefon = "00000/1007";
          lOut.TelefonDialable = "+49000001007";

          break;
          // ================================================================
      }

      // A new object for a known key, otherwise null.
      return lOut;
    }

    #endregion Methoden
  }
}
