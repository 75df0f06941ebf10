/*
 * Decides whether a name belongs to the general master data, and maps activity types and role
 * names to display texts. Table names are checked against a list that is built lazily under a
 * lock, while entity type names go through a fixed switch. The two sets do not match one to one:
 * GenericProduct is an entity case with no matching table entry. Display names come from
 * InternalResStrings and are matched after lowercasing.
 */
using TelraRel.Resources;
using System;
using System.Collections.Generic;

namespace TelraRel {
    public class CDataHlpr {
        /// <summary>
        /// Filled lazily on first use by TableIsGeneralMasterData; building it is guarded by
        /// lockGeneralMasterdataTablenames, so a concurrent first call waits for the whole list.
        /// </summary>
        private static List<string> lisGeneralMasterdataTablenames;

        private static readonly object lockGeneralMasterdataTablenames = new object();

        /// <summary>
        /// Assigns a fresh list to the field. Its only caller, TableIsGeneralMasterData, calls it
        /// while holding the lock and only when the field is still null, so the list is built once.
        /// </summary>
        private static void CreateListMasterDataTablenames() {

            lisGeneralMasterdataTablenames = new List<string>();
            lisGeneralMasterdataTablenames.Add("Accessrights");
            lisGeneralMasterdataTablenames.Add("AccessrightDetails");
            lisGeneralMasterdataTablenames.Add("AnimalNutrients");
            lisGeneralMasterdataTablenames.Add("DuengerKlassifizierungen");
            lisGeneralMasterdataTablenames.Add("Fertilizers");
            lisGeneralMasterdataTablenames.Add("IntertillageCategories");
            lisGeneralMasterdataTablenames.Add("Issues");
            lisGeneralMasterdataTablenames.Add("Legumes");
            lisGeneralMasterdataTablenames.Add("MainCultures");
            lisGeneralMasterdataTablenames.Add("Options");
            lisGeneralMasterdataTablenames.Add("Pesticides");
            lisGeneralMasterdataTablenames.Add("QualityIndicators");
            lisGeneralMasterdataTablenames.Add("RolesSMs");
            lisGeneralMasterdataTablenames.Add("Seeds");
            lisGeneralMasterdataTablenames.Add("Worksteps");
        }

        /// <summary>
        /// Matches the singular type name exactly and case-sensitively; null falls to the default
        /// branch and returns false.
        /// </summary>
        public static bool EntityTypeIsGeneralMasterData(string pEntityTypename) {

            switch (pEntityTypename) {
                case "Accessright":
                case "AccessrightDetail":
                case "AnimalNutrient":
                case "DuengerKlassifizierung":
                case "Fertilizer":
                case "GenericProduct":
                case "IntertillageCategory":
                case "Issue":
                case "Legume":
                case "MainCulture":
                case "Option":
                case "Pesticide":
                case "QualityIndicator":
                case "RolesSM":
                case "Seed":
                case "Workstep":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Lowercases the input and accepts both the spaced and unspaced spellings, so "Plant
        /// Protection" and "PlantProtection" give the same text. The stored value "OtherActivity"
        /// matches through "otheractivity". "quality", unknown values, null and empty all give an
        /// empty string.
        /// </summary>
        public static string GetDisplayNameForActivityType(string parActivityType) {
            var result = "";
            if (!string.IsNullOrEmpty(parActivityType)) {

                switch (parActivityType.ToLower()) {
                    case "enter product":
                    case "enterproduct":
                        result = InternalResStrings.txtActivity_EnterProduct;
                        break;
                    case "fertilizing":
                        result = InternalResStrings.txtActivity_Fertilizing;
                        break;
                    case "harvesting":
                        result = InternalResStrings.txtActivity_Harvesting;
                        break;
                    case "meadows":
                        result = InternalResStrings.txtActivity_Meadows;
                        break;
                    case "plantprotection":
                    case "plant protection":
                        result = InternalResStrings.txtActivity_PlantProtection;
                        break;
                    case "quality":
                        result = "";
                        break;
                    case "seeding":
                        result = InternalResStrings.txtActivity_Seeding;
                        break;
                    case "soil cultivation":
                    case "soilcultivation":
                        result = InternalResStrings.txtActivity_SoilCultivation;
                        break;
                    case "withdraw product":
                    case "withdrawproduct":
                        result = InternalResStrings.txtActivity_WithdrawProduct;
                        break;
                    case "otheractivity":
                        result = InternalResStrings.txtActivity_Others;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// A known role maps to its singular or plural resource text, depending on pAsPlural. Any
        /// other non-empty name is returned as it was passed, and null or empty gives an empty
        /// string.
        /// </summary>
        public static string GetDisplayNameForRole(string parRolename, bool pAsPlural = false) {
            var result = "";
            if (!string.IsNullOrEmpty(parRolename)) {
                switch (parRolename.ToLower()) {
                    case "manager":
                        result = pAsPlural ? InternalResStrings.txtRole_Managers : InternalResStrings.txtRole_Manager;
                        break;
                    case "purchasor":
                        result = pAsPlural ? InternalResStrings.txtRole_Purchasors : InternalResStrings.txtRole_Purchasor;
                        break;
                    case "seller":
                        result = pAsPlural ? InternalResStrings.txtRole_Sellers : InternalResStrings.txtRole_Seller;
                        break;
                    case "worker":
                        result = pAsPlural ? InternalResStrings.txtRole_Workers : InternalResStrings.txtRole_Worker;
                        break;
                    default:
                        result = parRolename;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// The lock is taken on every call, but only around the null check and the build. The
        /// Exists search runs after the lock is released.
        /// </summary>
        public static bool TableIsGeneralMasterData(string pTablename) {

            lock (lockGeneralMasterdataTablenames) {
                if (lisGeneralMasterdataTablenames == null) {
                    CreateListMasterDataTablenames();
                }
            }

            // Matching is exact and case-sensitive, so "fertilizers" is not found; a null name
            // returns false before the list is searched.
            return
                    (pTablename != null)
                    &&
                    lisGeneralMasterdataTablenames.Exists(x => x == pTablename);
        }
    }
}
