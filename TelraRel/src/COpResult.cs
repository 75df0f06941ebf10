using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TelraRel
{
  public class COpResult
  {
    #region Constructor

    /// <summary>
    /// The parameterless constructor lets Json.NET create the object in GetOpResult and then fill
    /// its properties.
    /// </summary>
    public COpResult()
    {
    }

    public COpResult(enumStatusCodes pStatusCode, String pStatusMsg = null, Object pData = null)
    {
      Data = pData;
      StatusCode = pStatusCode;
      StatusMsg = pStatusMsg;
    }

    #endregion // Constructor

    #region Properties

    public enumStatusCodes StatusCode { get; set; }

    public String StatusMsg { get; set; }

    /// <summary>
    /// Content of the served request to the REST API.
    /// </summary>
    public Object Data { get; set; }

    /// <summary>
    /// Содержит список ссылок для возможного последующего перенаправления.
    /// </summary>
    public IEnumerable<CLink> Links { get; set; }

    #endregion

    #region Methods

    public static COpResult GetOpResult(String pJson)
    {
      return JsonConvert.DeserializeObject<COpResult>(pJson);
      
    }

    public override String ToString()
    {
      // For example, "Failed(101): text". A null StatusMsg leaves the part after the colon empty.
      return String.Format("{0}({1}): {2}", StatusCode, (int)StatusCode, StatusMsg);
    }

    #endregion

    #region Enums

    /// <summary>
    /// Json.NET writes enums as numbers by default, so these values must stay the same on service
    /// and clients.
    /// </summary>
    public enum enumStatusCodes : int
    {
      /// <summary>
      /// Operation was Successful.
      /// </summary>
      Success = 1,

      /// <summary>
      /// Operation was Failed. For more details please check StatusMsg for detailed msg.
      /// </summary>
      Failed = 101,

      /// <summary>
      /// Operation forbidden
      /// </summary>
      Forbidden = 102,

      /// <summary>
      /// Token is not more valid, need re-login
      /// </summary>
      TokenNotValid = 103,

      /// <summary>
      /// Operation could not be completed, because of an error.
      /// </summary>
      Exception = 901
    }

    #endregion
  }
}
