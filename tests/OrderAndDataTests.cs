/*
 * Pins the order status lists per status type, the master-data entity and table checks with their
 * pseudo entity ids, and the partner list and lookup. It also covers the JSON form of operation
 * results, including a round trip of mobile orders through an operation result's Data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelraRel;
using TelraRel.Ordermanagement;
using TelraRel.Ordermanagement.Reloaded;
using Xunit;

namespace Tests
{
  public class OrderAndDataTests
  {
    [Fact]
    public void GetOrderStatus_FiltersByStatusType()
    {
      // Order management has eleven statuses in this order and funding has seven, compared here by
      // Value. All yields only the three that appear in both lists.
      Assert.Equal(new[] { "Angefragt", "Angenommen", "Beauftragt", "Gestartet", "In Prüfung", "Pausiert", "Storniert", "Verbucht", "Freigegeben", "Beendet", "Archiviert" },
        OrderService.GetOrderStatus(OrderStatusTypes.OrderStatusType.OrderManagement).Select(x => x.Name));
      Assert.Equal(new[] { "Angefragt", "Entwurf", "In Bearbeitung", "Kontrolltermin ausstehend", "Freigegeben", "Abgelehnt", "Archiviert" },
        OrderService.GetOrderStatus(OrderStatusTypes.OrderStatusType.Funding).Select(x => x.Value));
      Assert.Equal(new[] { "Angefragt", "Freigegeben", "Archiviert" },
        OrderService.GetOrderStatus(OrderStatusTypes.OrderStatusType.All).Select(x => x.Name));
    }

    [Fact]
    public void MasterData_EntityAndTableNamesAndPseudoIds()
    {
      // Entity type names match only the exact constants. Fields are not general master data, and
      // the table check answers no for null.
      Assert.True(CDataHlpr.EntityTypeIsGeneralMasterData(CSharedConst.cEntityTypeName_Fertilizer));
      Assert.False(CDataHlpr.EntityTypeIsGeneralMasterData("fertilizer"));
      Assert.False(CDataHlpr.EntityTypeIsGeneralMasterData(CSharedConst.cEntityTypeName_Field));
      Assert.True(CDataHlpr.TableIsGeneralMasterData(CSharedConst.cTablename_RolesSMs));
      Assert.False(CDataHlpr.TableIsGeneralMasterData(CSharedConst.cTablename_Geometries));
      Assert.False(CDataHlpr.TableIsGeneralMasterData(null));

      // A master-data entity type and its table map to the same nonempty pseudo id. Seeds gets a
      // different id, and names outside master data give Guid.Empty.
      Guid fertilizerId = CETagHlpr.GetPseudoEntityId(CSharedConst.cEntityTypeName_Fertilizer);
      Assert.NotEqual(Guid.Empty, fertilizerId);
      Assert.Equal(fertilizerId, CETagHlpr.GetPseudoEntityIdForTable(CSharedConst.cTablename_Fertilizers));
      Assert.NotEqual(fertilizerId, CETagHlpr.GetPseudoEntityIdForTable(CSharedConst.cTablename_Seeds));
      Assert.Equal(Guid.Empty, CETagHlpr.GetPseudoEntityId("Field"));
      Assert.Equal(Guid.Empty, CETagHlpr.GetPseudoEntityIdForTable("Fields"));
    }

    [Fact]
    public void Partners_ListAndLookup()
    {
      // The partner list holds seven partners in this order.
      List<CPartnerData> partners = CPartnerSharedMgmt.GetPartnerList();
      Assert.Equal(new[] { "MRBP", "MRHR", "MRK", "MRTW", "MRSB", "MRWA", "MRWF" }, partners.Select(x => x.Kennung));

      CPartnerData partner = CPartnerSharedMgmt.GetPartner(CPartnerKennungen.cMRSB);
      Assert.Equal("Feldportal", partner.AppName);
      Assert.False(partner.KontaktdatenVonIxvovelVerwenden);

      CPartnerData dalvevan = CPartnerSharedMgmt.GetPartner(CPartnerKennungen.cDalvevan);
      Assert.True(dalvevan.KontaktdatenVonIxvovelVerwenden);
      Assert.Null(dalvevan.DefaultEMailAddress);

      // Lookup is by exact Kennung, so lowercase "mrsb" and null both give null.
      Assert.Null(CPartnerSharedMgmt.GetPartner("mrsb"));
      Assert.Null(CPartnerSharedMgmt.GetPartner(null));
    }

    [Fact]
    public void GetOpResult_ReadsStatusAndLinks()
    {
      COpResult result = COpResult.GetOpResult(
        "{\"StatusCode\":101,\"StatusMsg\":\"Farm locked\",\"Links\":[{\"ResourceName\":\"Orders\",\"URI\":\"api/Orders\",\"Verb\":\"GET\"}]}");

      // Status code 101 maps to Failed. ToString writes the status name, the numeric code and the
      // message.
      Assert.Equal(COpResult.enumStatusCodes.Failed, result.StatusCode);
      Assert.Equal("Failed(101): Farm locked", result.ToString());
      // Links keep their verb, and a link prints as its resource name, an arrow and its URI.
      CLink link = Assert.Single(result.Links);
      Assert.Equal(CLink.cVRB_GET, link.Verb);
      Assert.Equal("Orders->api/Orders", link.ToString());
    }

    [Fact]
    public void MobileOrders_RoundTripThroughAnOpResult()
    {
      Guid orderId = Guid.NewGuid();
      var orders = new List<MobileOrderDTO>
      {
        new MobileOrderDTO
        {
          OrderId = orderId,
          FieldName = "Langer Acker",
          SizeHA = 12.5,
          TotalPrice = 99.9m,
          StartDate = new DateTime(2024, 3, 5, 8, 0, 0),
          TractorLanes = new List<string> { "L1", "L2" },
          FieldValues = new List<FarmPilotFormFieldValueDTO> { new FarmPilotFormFieldValueDTO { Name = "Sorte", Value = "Weizen" } },
          Markings = new List<CMarkingDTO> { new CMarkingDTO { Bezeichnung = "Stein", Markierungstyp = CMarkierungstypen.Punkt } }
        }
      };

      // The orders go into the Data of an operation result. After the result is serialized and
      // parsed back, GetObject turns that Data into the typed list again.
      string json = CJsonHlpr.SerializeObject(new COpResult(COpResult.enumStatusCodes.Success, null, orders));
      COpResult result = COpResult.GetOpResult(json);
      List<MobileOrderDTO> back = CJsonHlpr.GetObject<List<MobileOrderDTO>>(result.Data);

      Assert.Equal(COpResult.enumStatusCodes.Success, result.StatusCode);
      MobileOrderDTO order = Assert.Single(back);
      Assert.Equal(orderId, order.OrderId);
      Assert.Equal("Langer Acker", order.FieldName);
      Assert.Equal(12.5, order.SizeHA);
      Assert.Equal(99.9m, order.TotalPrice);
      // The start date, the decimal price and the nested lists of tractor lanes, field values and
      // markings all survive the round trip.
      Assert.Equal(new DateTime(2024, 3, 5, 8, 0, 0), order.StartDate);
      Assert.Equal(new[] { "L1", "L2" }, order.TractorLanes);
      Assert.Equal("Weizen", order.FieldValues.Single().Value);
      Assert.Equal(CMarkierungstypen.Punkt, order.Markings.Single().Markierungstyp);
      // only JSON containers are turned into objects
      Assert.Null(CJsonHlpr.GetObject<List<MobileOrderDTO>>(orders));
    }
  }
}
