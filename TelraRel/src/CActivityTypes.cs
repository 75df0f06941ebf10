/*
 * Defines the activity-type strings and sorts them into a field group and a storage group. The
 * static constructor copies the arrays from FieldTypes and StorageTypes into hash sets once.
 * IsFieldActivity and IsStorageActivity first check that the argument has text, then test it
 * against those sets. The sub-type constants, Booking, CheckQuality and MoveProduct are in neither
 * set, so both checks return false for them.
 */
using TelraRel.Resources;
using System.Collections.Generic;

namespace TelraRel {

    public class CActivityTypes {
        public const string Booking = "Booking";
        public const string CheckQuality = "Quality";
        public const string EnterProduct = "Enter Product";
        public const string EnterProductFromAnotherStorage = "From Storage";
        public const string EnterProductFromSeller = "From Seller";
        public const string Fertilizing = "Fertilizing";
        public const string Harvesting = "Harvesting";
        public const string HarvestingToCustomer = "To Customer";
        public const string HarvestingToStorage = "To Storage";

        public const string Meadows = "Meadows";
        public const string MoveProduct = "Move Product";
        public const string Other = "OtherActivity";
        public const string PlantProtection = "Plant Protection";
        public const string Seeding = "Seeding";
        public const string SoilCultivation = "Soil Cultivation";
        public const string WithdrawProduct = "Withdraw Product";

        /// <summary>
        /// Shares its value with HarvestingToCustomer, and WithdrawProductToStorage shares the
        /// value of HarvestingToStorage, so a bare string cannot tell a withdraw sub-type from a
        /// harvesting one.
        /// </summary>
        public const string WithdrawProductToCustomer = "To Customer";

        public const string WithdrawProductToStorage = "To Storage";

        private static HashSet<string> mFieldTypes;
        private static HashSet<string> mStorageTypes;

        /// <summary>
        /// The sets are built once, before the first member of the class is used. Nothing in the
        /// class writes them afterwards, so the two Is methods only read them.
        /// </summary>
        static CActivityTypes() {
            mFieldTypes = new HashSet<string>(FieldTypes());

            mStorageTypes = new HashSet<string>(StorageTypes());
        }

        /// <summary>
        /// Returns a new array on each call, so a caller that changes it does not touch the set
        /// built from it.
        /// </summary>
        public static string[] FieldTypes() {
            return new string[] { Fertilizing, Harvesting, Meadows, Other, PlantProtection, Seeding, SoilCultivation };
        }

        /// <summary>
        /// The set uses the default string comparer, so matching is exact and case-sensitive:
        /// "Fertilizing" matches but "fertilizing" does not.
        /// </summary>
        public static bool IsFieldActivity(string pActivityType) {
            return CString.HasText(pActivityType) && mFieldTypes.Contains(pActivityType);
        }

        public static bool IsStorageActivity(string pActivityType) {
            return CString.HasText(pActivityType) && mStorageTypes.Contains(pActivityType);
        }

        public static string[] StorageTypes() {
            return new string[] { EnterProduct, WithdrawProduct };
        }
    }
}
