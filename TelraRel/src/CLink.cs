/*
 * Describes one REST link as a resource name, a URI and an HTTP verb, and gathers the string
 * constants used around such links: placeholder tokens, endpoint names, generic action names and
 * verb names. COpResult carries a sequence of these objects in its Links property and is read
 * through Newtonsoft.Json, which fills the three settable properties by name. All constants are
 * compile-time values, so code compiled against them keeps its own copy and must be rebuilt after
 * one changes.
 */
using System;
using LordeTo;

namespace TelraRel
{
  public class CLink
  {
    /// <summary>
    /// Each placeholder is its braced token text; nothing in this class replaces them, so any code
    /// filling a URI template must match these exact strings, case included.
    /// </summary>
    public const string cPRM_AccessToken = "{pAccessToken}";
    public const string cPRM_ETag = "{pETag}";
    public const string cPRM_FarmId = "{pFarmId}";
    public const string cPRM_Id = "{pId}";
    public const string cPRM_Language = "{pLanguage}";
    /// <summary>
    /// Für die Zuweisung Aufträge in Wirtschaftssoftware. Erwartet orderFieldId parameter in Url
    /// </summary>
    public const string cPRM_OrderFieldId = "{orderFieldId}";
    /// <summary>
    /// Credentials use the same braced token form as the other placeholders, so they are replaced
    /// by the same plain text match.
    /// </summary>
    public const string cPRM_Password = "{pPassword}";
    public const string cPRM_Username = "{pUsername}";

    /// <summary>
    /// Read endpoint names; in this group each value equals the constant name without its leading
    /// c, so either can be used to find the other.
    /// </summary>
    public const string cGetAccessrights = @"GetAccessrights";
    public const string cGetAccessrightDetails = @"GetAccessrightDetails";
    public const string cGetActivities = @"GetActivities";
    public const string cGetAddresses = @"GetAddresses";
    public const string cGetAnimalNutrients = @"GetAnimalNutrients";
    public const string cGetCommercialUnits = @"GetCommercialUnits";
    public const string cGetConditions = @"GetConditions";
    public const string cGetCustomIssues = @"GetCustomIssues";
    public const string cGetCustomFertilizers = @"GetCustomFertilizers";
    public const string cGetCustomPesticides = @"GetCustomPesticides";
    public const string cGetCustomQualityIndicators = @"GetCustomQualityIndicators";
    public const string cGetCustomSeeds = @"GetCustomSeeds";
    public const string cGetCustomWorksteps = @"GetCustomWorksteps";
    public const string cGetDuengerKlassifizierungen = @"GetDuengerKlassifizierungen";
    public const string cGetFarmPilotForms = @"GetFarmPilotForms";
    public const string cGetFertilizers = @"GetFertilizers";
    public const string cGetFields = @"GetFields";
    public const string cGetFieldExchanges = @"GetFieldExchanges";
    public const string cGetFieldPlants = @"GetFieldPlants";
    public const string cGetFieldPlantQuantities = @"GetFieldPlantQuantities";
    public const string cGetFieldTenures = @"GetFieldTenures";
    public const string cGetFieldYears = @"GetFieldYears";
    public const string cGetFile = @"GetFile";
    public const string cGetGenericProducts = @"GetGenericProducts";
    public const string cGetGeometries = @"GetGeometries";
    public const string cGetIntertillageCategories = @"GetIntertillageCategories";
    public const string cGetIssues = @"GetIssues";
    public const string cGetLegumes = @"GetLegumes";
    public const string cGetMachines = @"GetMachines";
    public const string cGetMainCultures = @"GetMainCultures";
    public const string cGetMarkierungen = @"GetMarkierungen";
    public const string cGetMobileOrders = @"GetMobileOrders";
    public const string cGetOptions = @"GetOptions";
    public const string cGetOrders = @"GetOrders";
    public const string cGetOrderListFilters = @"GetOrderListFilters";
    public const string cGetOrderTemplates = @"GetOrderTemplates";
    public const string cGetPermissions = @"GetPermissions";
    public const string cGetPesticides = @"GetPesticides";
    public const string cGetQualityIndicators = @"GetQualityIndicators";
    public const string cGetRolesSMs = @"GetRolesSMs";
    public const string cGetSeeds = @"GetSeeds";
    public const string cGetSoilQualities = @"GetSoilQualities";
    public const string cGetStorages = @"GetStorages";
    public const string cGetUserdefinedTemplates = @"GetUserdefinedTemplates";
    public const string cGetUserfiles = @"GetUserfiles";
    public const string cGetUsersSMs = @"GetUsersSMs";
    public const string cGetWorksteps = @"GetWorksteps";
    public const string cGetWsContracts = @"GetWsContracts";
    public const string cGetWsContractPositions = @"GetWsContractPositions";
    public const string cGetWsContractPositionMappings = @"GetWsContractPositionMappings";
    public const string cGetWsFieldDetails = @"GetWsFieldDetails";
    public const string cGetWsContractOrderAssignments = @"GetWsContractOrderAssignments";
    public const string cGetWsProducts = @"GetWsProducts";

    /// <summary>
    /// Create/update/delete endpoint names; unlike the Get group, two values differ from their
    /// constant names, so compare against the value, not the name.
    /// </summary>
    public const string cCRUDActivities = @"CRUDActivities";
    public const string cCRUDActivityAnimalNutrients = @"CRUDActivityAnimalNutrients";
    public const string cCRUDActivityMachine = @"CRUDActivityMachine";
    public const string cCRUDActivityUser = @"CRUDActivityUser";
    public const string cCRUDAddresses = @"CRUDAddresses";
    public const string cCRUDCommercialUnits = @"CRUDCommercialUnits";
    public const string cCRUDConditions = @"CRUDConditions";
    public const string cCRUDCustomIssues = @"CRUDCustomIssues";
    public const string cCRUDCustomFertilizers = @"CRUDCustomFertilizers";
    public const string cCRUDCustomPesticides = @"CRUDCustomPesticides";
    public const string cCRUDCustomQualityIndicators = @"CRUDCustomQualityIndicators";
    public const string cCRUDCustomSeeds = @"CRUDCustomSeeds";
    public const string cCRUDCustomWorksteps = @"CRUDCustomWorksteps";
    public const string cCRUDFieldActivity = @"CRUDFieldActivity";
    /// <summary>
    /// The value is singular ("CRUDFieldPlant") although the constant name is plural; the same
    /// holds for cCRUDFieldPlantQuantities on the next line.
    /// </summary>
    public const string cCRUDFieldPlants = @"CRUDFieldPlant";
    public const string cCRUDFieldPlantQuantities = @"CRUDFieldPlantQuantity";
    public const string cCRUDFields = @"CRUDFields";
    public const string cCRUDGeometries = @"CRUDGeometries";
    public const string cCRUDMachines = @"CRUDMachines";
    public const string cCRUDMarkierungen = @"CRUDMarkierungen";
    public const string cCRUDOrders = @"CRUDOrders";
    public const string cCRUDQuantities = @"CRUDQuantities";
    public const string cCRUDQuantityUsersSM = @"CRUDQuantityUsersSM";
    public const string cCRUDSoilQualities = @"CRUDSoilQualities";
    public const string cCRUDStorages = @"CRUDStorages";
    public const string cCRUDUsages = @"CRUDUsages";
    public const string cCRUDUserfiles = @"CRUDUserfiles";
    public const string cCRUDUsersSMs = @"CRUDUsersSMs";
    public const string cCRUDUserRoleSM = @"CRUDUserRoleSM";
    public const string cCRUDWsServices = @"CRUDWsServices";

    /// <summary>
    /// A single order operation kept apart from cCRUDOrders; both are plain names and nothing here
    /// ties them together.
    /// </summary>
    public const string cModifyOrder = @"ModifyOrder";

    /// <summary>
    /// Form field values have separate save and validate names; nothing in this class enforces
    /// calling one before the other.
    /// </summary>
    public const string cSaveFarmPilotFormFieldValues = @"SaveFarmPilotFormFieldValues";
    public const string cValidateFarmPilotFormFieldValues = @"ValidateFarmPilotFormFieldValues";

    /// <summary>
    /// Service-level names not bound to one entity type, covering login, error logging, file and
    /// GPS-log saving, the version and the link list itself.
    /// </summary>
    public const string cAddCallObject = @"AddCallObject";
    public const string cLinks = @"Links";
    public const string cLogError = @"LogError";
    public const string cLogin2 = @"Login2";
    public const string cSaveFile = @"SaveFile";
    public const string cSaveGPSLog = @"SaveGPSLog";
    public const string cTrumbles = @"Trumbles";
    public const string cVersion = @"Version";

    #region default names

    /// <summary>
    /// Generic action names; they are distinct from the HTTP method spellings that a link holds in
    /// Verb.
    /// </summary>
    public const string cAdd = @"Add";
    public const string cDelete = @"Delete";
    public const string cRead = @"Read";
    public const string cReadAll = @"ReadAll";
    public const string cUpdate = @"Update";

    #endregion default names

    /// <summary>
    /// Name of the resource, printed before the arrow by ToString; any string, null included, is
    /// accepted.
    /// </summary>
    public String ResourceName { get; set; }

    /// <summary>
    /// Target address stored as text; it is never parsed or checked here, so placeholder tokens may
    /// still be in it.
    /// </summary>
    public String URI { get; set; }

		/// <summary>
		/// HTTP method as text; the cVRB_ constants give the expected spellings, but any string can
		/// be set and this class does not check it.
		/// </summary>
		public string Verb { get; set; }

    /// <summary>
    /// HTTP-GET Anfrage an REST-Schnittstelle
    /// </summary>
    public const String cVRB_GET = "GET";
    /// <summary>
    /// HTTP-POST Anfrage an REST-Schnittstelle
    /// </summary>
    public const String cVRB_POST = "POST";
    /// <summary>
    /// HTTP-PUT Anfrage an REST-Schnittstelle
    /// </summary>
    public const String cVRB_PUT = "PUT";
    /// <summary>
    /// HTTP-DELETE Anfrage an REST-Schnittstelle
    /// </summary>
    public const String cVRB_DELETE = "DELETE";

    /// <summary>
    /// A null part adds nothing, so a link with ResourceName "GetFields" and no URI prints
    /// "GetFields-&gt;"; Verb is left out.
    /// </summary>
    public override String ToString()
    {
      return ResourceName + "->" + URI;
    }
  }
}
