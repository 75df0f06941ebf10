/*
 * Declares string constants used as identifiers, in two groups: entity type names, which are
 * singular, and table names, which are plural. Each value is the text after the prefix in its
 * constant's name, so cEntityTypeName_Field has the value Field. The class holds no state and no
 * methods. Because these are const fields, their values are copied into each assembly that reads
 * them when it is compiled, so a changed value only reaches callers after they are rebuilt.
 */
namespace TelraRel;

/// <summary>
/// Not declared static, so it can be instantiated, but an instance carries nothing; read the
/// constants through the type name.
/// </summary>
public class CSharedConst
{
    /// <summary>
    /// The entity list is mostly alphabetical, but CustomIssue sits before CustomFertilizer,
    /// Geometry before GenericProduct and Option before MobileOrder, so do not assume a sort order
    /// when adding an entry.
    /// </summary>
    public const string cEntityTypeName_Accessright = "Accessright";

    public const string cEntityTypeName_AccessrightDetail = "AccessrightDetail";

    public const string cEntityTypeName_Activity = "Activity";

    public const string cEntityTypeName_ActivityAnimalNutrient = "ActivityAnimalNutrient";

    public const string cEntityTypeName_ActivityMachine = "ActivityMachine";

    public const string cEntityTypeName_ActivityUser = "ActivityUser";

    public const string cEntityTypeName_Address = "Address";

    public const string cEntityTypeName_AnimalNutrient = "AnimalNutrient";

    public const string cEntityTypeName_CommercialUnit = "CommercialUnit";

    public const string cEntityTypeName_Condition = "Condition";

    public const string cEntityTypeName_CustomIssue = "CustomIssue";

    public const string cEntityTypeName_CustomFertilizer = "CustomFertilizer";

    public const string cEntityTypeName_CustomPesticide = "CustomPesticide";

    public const string cEntityTypeName_CustomQualityIndicator = "CustomQualityIndicator";

    public const string cEntityTypeName_CustomSeed = "CustomSeed";

    public const string cEntityTypeName_CustomWorkstep = "CustomWorkstep";

    /// <summary>
    /// Its table counterpart is cTablename_DuengerKlassifizierungen with an en ending, so table
    /// names cannot be built by appending s to entity names.
    /// </summary>
    public const string cEntityTypeName_DuengerKlassifizierung = "DuengerKlassifizierung";

    public const string cEntityTypeName_FarmPilotForm = "FarmPilotForm";

    public const string cEntityTypeName_Fertilizer = "Fertilizer";

    public const string cEntityTypeName_Field = "Field";

    public const string cEntityTypeName_FieldActivity = "FieldActivity";

    public const string cEntityTypeName_FieldExchange = "FieldExchange";

    public const string cEntityTypeName_FieldPlant = "FieldPlant";

    public const string cEntityTypeName_FieldPlantQuantity = "FieldPlantQuantity";

    public const string cEntityTypeName_FieldTenure = "FieldTenure";

    public const string cEntityTypeName_FieldYear = "FieldYear";

    /// <summary>
    /// Pairs with cTablename_Geometries, where the trailing y becomes ies.
    /// </summary>
    public const string cEntityTypeName_Geometry = "Geometry";

    public const string cEntityTypeName_GenericProduct = "GenericProduct";

    public const string cEntityTypeName_IntertillageCategory = "IntertillageCategory";

    public const string cEntityTypeName_Issue = "Issue";

    public const string cEntityTypeName_Legume = "Legume";

    public const string cEntityTypeName_Machine = "Machine";

    public const string cEntityTypeName_MainCulture = "MainCulture";

    public const string cEntityTypeName_Markierung = "Markierung";

    public const string cEntityTypeName_Option = "Option";

    public const string cEntityTypeName_MobileOrder = "MobileOrder";

    public const string cEntityTypeName_Order = "Order";

    public const string cEntityTypeName_OrderListFilter = "OrderListFilter";

    public const string cEntityTypeName_OrderTemplate = "OrderTemplate";

    public const string cEntityTypeName_Permission = "Permission";

    public const string cEntityTypeName_Pesticide = "Pesticide";

    public const string cEntityTypeName_QualityIndicator = "QualityIndicator";

    public const string cEntityTypeName_Quantity = "Quantity";

    public const string cEntityTypeName_QuantityUsersSM = "QuantityUsersSM";

    /// <summary>
    /// Pairs with cTablename_RolesSMs, which adds a further s to a name that already ends in SM.
    /// </summary>
    public const string cEntityTypeName_RolesSM = "RolesSM";

    public const string cEntityTypeName_Seed = "Seed";

    public const string cEntityTypeName_SoilQuality = "SoilQuality";

    public const string cEntityTypeName_Storage = "Storage";

    public const string cEntityTypeName_Usage = "Usage";

    public const string cEntityTypeName_UserdefinedTemplate = "UserdefinedTemplate";

    public const string cEntityTypeName_Userfile = "Userfile";

    /// <summary>
    /// Unlike RolesSM, UsersSM has no table constant in this class.
    /// </summary>
    public const string cEntityTypeName_UsersSM = "UsersSM";

    public const string cEntityTypeName_UserRoleSM = "UserRoleSM";

    public const string cEntityTypeName_Workstep = "Workstep";

    public const string cEntityTypeName_WsContract = "WsContract";

    public const string cEntityTypeName_WsContractPosition = "WsContractPosition";

    public const string cEntityTypeName_WsContractPositionMapping = "WsContractPositionMapping";

    public const string cEntityTypeName_WsContractOrderAssignment = "WsContractOrderAssignment";

    public const string cEntityTypeName_WsFieldDetail = "WsFieldDetail";

    public const string cEntityTypeName_WsProduct = "WsProduct";

    public const string cEntityTypeName_WsService = "WsService";

    /// <summary>
    /// Table names begin here and cover only some entity types: Activity, Field and Order, among
    /// others, have no table constant in this class.
    /// </summary>
    public const string cTablename_Accessrights = "Accessrights";

    public const string cTablename_AccessrightDetails = "AccessrightDetails";

    public const string cTablename_AnimalNutrients = "AnimalNutrients";

    public const string cTablename_DuengerKlassifizierungen = "DuengerKlassifizierungen";

    public const string cTablename_FarmPilotForms = "FarmPilotForms";

    public const string cTablename_Fertilizers = "Fertilizers";

    public const string cTablename_Geometries = "Geometries";

    public const string cTablename_IntertillageCategories = "IntertillageCategories";

    public const string cTablename_Issues = "Issues";

    public const string cTablename_Legumes = "Legumes";

    public const string cTablename_MainCultures = "MainCultures";

    public const string cTablename_OrderTemplates = "OrderTemplates";

    /// <summary>
    /// The one table name whose stem has no entity type constant; it is distinct from
    /// cTablename_OrderTemplates just above, which pairs with cEntityTypeName_OrderTemplate.
    /// </summary>
    public const string cTablename_OrderTemplateForms = "OrderTemplateForms";

    public const string cTablename_Options = "Options";

    public const string cTablename_Permissions = "Permissions";

    public const string cTablename_Pesticides = "Pesticides";

    public const string cTablename_QualityIndicators = "QualityIndicators";

    public const string cTablename_RolesSMs = "RolesSMs";

    public const string cTablename_Seeds = "Seeds";

    public const string cTablename_Userfiles = "Userfiles";

    public const string cTablename_Worksteps = "Worksteps";

    /// <summary>
    /// Last constant; it pairs with cEntityTypeName_WsProduct.
    /// </summary>
    public const string cTablename_WsProducts = "WsProducts";
}
