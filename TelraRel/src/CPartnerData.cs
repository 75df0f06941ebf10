using System;

namespace TelraRel
{
  /// <summary>
  /// Schnittstelle von IxvovelAPIClient (Web) und Mobile (Client)
  /// Daten des Partners (Mehrmandantenfähigkeit)
  /// </summary>
  public class CPartnerData
  {
    #region Properties

    /// <summary>
    ///What name to show to user.
    /// </summary>
    public String AppName { get; set; }

    /// <summary>
    /// Which e-mail adress to show to user
    /// </summary>
    public String DefaultEMailAddress { get; set; }

    /// <summary>
    /// Which e-mail adress will sign the mails send to user
    /// </summary>
    public String DefaultSystemEMailAddress { get; set; }

    /// <summary>
    /// Eindeutiger Bezeichner
    /// </summary>
    public String Kennung { get; set; }

    /// <summary>
    /// WENN TRUE : 
    /// DefaultEMailAddress, 
    /// DefaultSystemEMailAddress und
    /// Phone
    /// nicht von Fachberater verwenden, sondern von Ixvovel Ticket-System.
    /// </summary>
    public Boolean KontaktdatenVonIxvovelVerwenden { get; set; }

    /// <summary>
    /// For the Dalvevan entry this is the only field set besides the flag. PartnerId is a Guid, so
    /// it is never null, and GetPartner leaves it as Guid.Empty.
    /// </summary>
    public String Name
    {
      get;
      set;
    }

    /// <summary>
    /// Not null. Unique ID of that Partner
    /// </summary>
    public Guid PartnerId { get; set; }

    /// <summary>
    /// Какие телефонные данные отображать.
    /// </summary>
    public String Telefon { get; set; }

    /// <summary>
    /// Что из телефонных данных можно набрать.
    /// </summary>
    public String TelefonDialable { get; set; } 

    #endregion Properties
  }
}
