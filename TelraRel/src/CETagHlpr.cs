/*
 * Maps master-data entity type names, and their plural table names, to fixed Guids.
 * GetPseudoEntityIdForTable turns each table name into its singular entity name and reuses
 * GetPseudoEntityId, so a table and its entity share one Guid. Unknown names, including null, give
 * Guid.Empty.
 */
using System;

namespace TelraRel {
    public class CETagHlpr {

        /// <summary>
        /// Matching is exact and case-sensitive. The names here differ from
        /// CDataHlpr.EntityTypeIsGeneralMasterData: Permission and Userfile get Guids here but are
        /// not master data there, while AnimalNutrient and GenericProduct are master data there but
        /// give Guid.Empty here.
        /// </summary>
        public static Guid GetPseudoEntityId(string pEntityTypename) {
            Guid result = Guid.Empty;
            switch (pEntityTypename) {
                case "Accessright":
                    result = new Guid("8057CA71-790D-4505-A686-FED50BE8CDA4");
                    break;
                case "AccessrightDetail":
                    result = new Guid("25B93CE1-1973-4C2D-87E1-7A096D480BAC");
                    break;
                case "DuengerKlassifizierung":
                    result = new Guid("E346C734-01B2-47A1-926A-3A64E1D3E29D");
                    break;
                case "Fertilizer":
                    result = new Guid("B2C9591B-BDEE-4895-A74D-AD45067317C1");
                    break;
                case "IntertillageCategory":
                    result = new Guid("CEA98C3E-B28E-4E83-85EC-830BEFC17893");
                    break;
                case "Issue":
                    result = new Guid("13B20E83-E179-4172-8C17-4A0845D1112C");
                    break;
                case "Legume":
                    // The Guid constructor accepts lowercase hex, and the result equals the Guid
                    // spelled in uppercase.
                    result = new Guid("a6058a4d-380e-49c6-ad01-67fe511e470b");
                    break;
                case "MainCulture":
                    result = new Guid("B3BE9D07-A252-4FED-B6A9-040ED3D3C601");
                    break;
                case "Option":
                    result = new Guid("5A7E521F-7B0E-4DF0-AF84-5DCA6125835D");
                    break;
                case "Permission":
                    result = new Guid("A532F64F-1BCD-4EB3-BF07-31BC0877FCE8");
                    break;
                case "Pesticide":
                    result = new Guid("DB286FD9-ADBE-4152-9628-1DD34E28B9AE");
                    break;
                case "QualityIndicator":
                    result = new Guid("A59265BC-5FFE-4EE4-92CD-2E4116897326");
                    break;
                case "RolesSM":
                    result = new Guid("290634C5-12B0-435F-BB8B-CD5A83212D85");
                    break;
                case "Seed":
                    result = new Guid("9EFFD6AD-6081-4D90-BD80-8FBF24ABB6F3");
                    break;
                case "Userfile":
                    result = new Guid("2C45BF4C-B95F-4973-A11C-52D7D8E9BBDA");
                    break;
                case "Workstep":
                    result = new Guid("785525F6-B88C-42AA-8486-DE06A0DAA926");
                    break;
            }
            return result;
        }

        /// <summary>
        /// Case labels are the plural table names, and each one delegates to GetPseudoEntityId with
        /// the singular form. A new table therefore also needs a matching entity case there, or it
        /// yields Guid.Empty. AnimalNutrients is in the table list of CDataHlpr but has no case
        /// here.
        /// </summary>
        public static Guid GetPseudoEntityIdForTable(string pTablename) {
            Guid result = Guid.Empty;
            switch (pTablename) {
                case "Accessrights":
                    result = GetPseudoEntityId("Accessright");
                    break;
                case "AccessrightDetails":
                    result = GetPseudoEntityId("AccessrightDetail");
                    break;
                case "DuengerKlassifizierungen":
                    result = GetPseudoEntityId("DuengerKlassifizierung");
                    break;
                case "Fertilizers":
                    result = GetPseudoEntityId("Fertilizer");
                    break;
                case "IntertillageCategories":
                    result = GetPseudoEntityId("IntertillageCategory");
                    break;
                case "Issues":
                    result = GetPseudoEntityId("Issue");
                    break;
                case "Legumes":
                    result = GetPseudoEntityId("Legume");
                    break;
                case "MainCultures":
                    result = GetPseudoEntityId("MainCulture");
                    break;
                case "Options":
                    result = GetPseudoEntityId("Option");
                    break;
                case "Permissions":
                    result = GetPseudoEntityId("Permission");
                    break;
                case "Pesticides":
                    result = GetPseudoEntityId("Pesticide");
                    break;
                case "QualityIndicators":
                    result = GetPseudoEntityId("QualityIndicator");
                    break;
                case "RolesSMs":
                    result = GetPseudoEntityId("RolesSM");
                    break;
                case "Seeds":
                    result = GetPseudoEntityId("Seed");
                    break;
                case "Userfiles":
                    result = GetPseudoEntityId("Userfile");
                    break;
                case "Worksteps":
                    result = GetPseudoEntityId("Workstep");
                    break;
            }
            return result;
        }

    }
}
