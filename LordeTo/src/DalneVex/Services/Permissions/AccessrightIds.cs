/*
 * Registry of access-right identifiers. Each public static Guid property names one right, and its
 * value is fixed once when the class is first used. GetInternalName is an extension on Guid that
 * maps an id back to its property name. It does this through a dictionary, built by reflection
 * over these properties and cached in _all on the first call, so it depends on every public static
 * property here being a distinct Guid. GetFeatureType sorts a right into number-valued or boolean,
 * using a fixed two-entry list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalneVex.Services.Permissions
{
    /// <summary>
    /// The class must stay static so that GetInternalName can be declared as an extension method on
    /// Guid.
    /// </summary>
    public static class AccessrightIds
    {
        /// <summary>
        /// Each getter-only property with an initializer is set once during type initialization and
        /// returns that same value on every read.
        /// </summary>
        public static Guid AccessForeignFarm { get; } = new Guid("2D2B2F53-9518-41F2-B224-A3826F7BD85E");
        public static Guid AccessForeignFarmsInGeneral { get; } = new Guid("13538504-0234-4749-9021-4855ABDF824F");
        public static Guid AgrirouterModule { get; } = new Guid("DE29E160-5418-4CEE-B7CB-1DB28C496769");
        public static Guid AgroLab { get; } = new Guid("A293ABD6-5E99-4BC3-ABE2-D0488F037AAB");
        public static Guid AgrirouterManagement { get; } = new Guid("8902CF9A-C61F-4C2C-8738-12163AF9ACC3");
        public static Guid AgrirouterIntegration { get; } = new Guid("F68F6B50-B1FF-4814-8BA6-C956BD5D73F9");
        /// <summary>
        /// Braced and bare GUID strings, in upper or lower case, all parse to the same kind of
        /// value, so the mixed spellings below do not affect equality or lookups.
        /// </summary>
        public static Guid AppLicenses { get; } = new Guid("{56AF88F0-6DCE-4D7B-BF25-7AA1C2BA8A94}");
        public static Guid BetriebsmittelStammdaten { get; } = new Guid("{DA0AD611-DEC0-4146-B269-6A99C06FC5C5}");
        public static Guid CommercialUnit { get; } = new Guid("{1E3F76EB-6936-472F-82E7-C0E815C6150F}");
        public static Guid Contacts { get; } = new Guid("{88F125E4-E6AF-4E16-8B3D-809C0A800292}");
        public static Guid ContributionMargins { get; } = new Guid("{2ECF3BD2-347C-4B31-A32E-2E946DF2F169}");
        public static Guid CropRotation { get; } = new Guid("E55C55E6-9A64-49EE-9E53-7D548F19373E");
        public static Guid CrossCompliance { get; } = new Guid("BDFB4028-D157-4B22-A7BE-C02597BA5716");
        public static Guid DocumentsManagement { get; } = new Guid("43DA3BD2-8F52-426D-9F5E-32F16A92199B");
        public static Guid EditField { get; } = new Guid("9F80D846-E485-4AC3-9365-8B432059B61F");
        public static Guid ExtendedFieldProperties { get; } = new Guid("AA910A40-5C89-43FD-8700-3A91D46CE3B9");
        public static Guid Fahrspuren { get; } = new Guid("{CE10764B-55A5-41BE-9D72-FA0BA1824B00}");
        public static Guid FarmMasterData { get; } = new Guid("{A15FD421-1AD9-4F66-B19D-F176E22D94CF}");
        public static Guid FeatureSelection { get; } = new Guid("{24210BFE-B601-481E-908F-B9A7D4755BF3}");
        public static Guid FieldDetails { get; } = new Guid("{EBDF2C0E-5DA9-4D27-B0CA-26E96219DA86}");
        public static Guid FieldLeasing { get; } = new Guid("{5195B1EC-871C-435A-996F-E3933B3D63B9}");
        public static Guid ForeignFarmAdminMatrix { get; } = new Guid("23F588A2-529F-40B7-87FB-9CC8385803C7");
        public static Guid GrantAccessToOtherFarms { get; } = new Guid("30C557B6-06A2-42E2-8F3B-29902E853384");
        public static Guid GrantAccessToPartner { get; } = new Guid("D09229AB-66F4-4A7B-AD23-5DB520DE1A94");
        public static Guid Greening { get; } = new Guid("{20D586FA-245D-4D3A-817B-D0D909A560EC}");
        public static Guid HumusBalance { get; } = new Guid("{C2B34C6E-6FF2-483A-A415-EA2865269DF1}");
        public static Guid Inventory { get; } = new Guid("{C090A50D-48C8-41F5-8677-678A68E8AFEA}");
        public static Guid Invoices { get; } = new Guid("{61829DAB-36F1-4304-B1DD-A0F0FB2454DB}");
        public static Guid ISOBUS_Export { get; } = new Guid("7A576AF9-D875-4FC4-BB3A-C63C758DD8FA");
        public static Guid ISOBUS_Import { get; } = new Guid("E8CBCE00-635F-46F8-A6B0-9273410F2EC8");
        public static Guid LivePositions { get; } = new Guid("4E13EB6F-06CF-4E68-8EDC-77965973C232");
        public static Guid LiveStock { get; } = new Guid("{D93AD9AC-B873-49A4-ACF0-A735E35E1AB3}");
        public static Guid Machinery { get; } = new Guid("{CFEBC4D5-1862-4DCB-A720-C53F9B242737}");
        public static Guid MobileOrderManagement { get; } = new Guid("{E1C02607-30BB-4D57-AA42-AF6C136C78D7}");
        public static Guid Moko { get; } = new Guid("{B9497FDD-5D32-4A6D-B2FB-0A41DB70FB33}");
        public static Guid Naehrstoffvergleich { get; } = new Guid("{E3C53110-D011-490C-91A4-3AEF00287FD4}");
        public static Guid NutrientPlanning { get; } = new Guid("{65882E27-8B06-43EB-83EA-C7B07FD3F0FF}");
        public static Guid OrderManagement { get; } = new Guid("{EC33C965-3C5A-4605-8157-F812914FCA53}");
        public static Guid OrderManagement_ManageTemplates { get; } = new Guid("{B00FF3E4-2D62-4337-95BC-6F83C0B824FC}");
        public static Guid OrderManagement_ManageForms { get; } = new Guid("{AF9C797A-68CF-4F45-A978-BFEB8A82EB10}");
        public static Guid OrderManagement_ManagePrices { get; } = new Guid("{18F350DC-4742-4BCA-A97F-25AAB6F1522F}");
        public static Guid OrderManagement_IsSubcontractor { get; } = new Guid("{9B90B4AC-8EFF-451C-88B5-06BE5550703A}");
        public static Guid OwnTasks { get; } = new Guid("{C0834AC2-F28F-4571-8611-3D8F3F2C96E6}");
        /// <summary>
        /// System.Guid is the same type as Guid under the using directive, so these properties
        /// enter the reflection in GetInternalName like all the others.
        /// </summary>
        public static Guid PartnerAdmin { get; } = new System.Guid("F8E5B47A-07B3-427B-BF7B-48C3F4AD9F41");
        public static Guid PartnerAdmin_Farms { get; } = new System.Guid("{D499BBAD-D231-4ECD-ACFC-088059E4A95B}");
        public static Guid PartnerAdmin_ImportExport { get; } = new System.Guid("{B7C385FD-D7A8-4D30-93EF-B6EAB8AB1980}");
        public static Guid PartnerAdmin_News { get; } = new System.Guid("{CFB4F5E6-D65C-4B0E-ACB8-A5F89AA4ACD6}");
        public static Guid PartnerAdmin_SoilSampleDue { get; } = new System.Guid("{C96ADDCE-9603-428D-AFF0-D532978B2ADF}");
        public static Guid PartnerAdmin_Ordermanagement { get; } = new System.Guid("{FB3825CB-D4D8-465C-BEE4-10EFB5E1B501}");
        public static Guid PartnerAdmin_WinterService { get; } = new System.Guid("14E4388A-B844-437F-96A4-2B7BFE499FAB");
        public static Guid PermissionAdminMatrix { get; } = new Guid("B4EACFBD-284C-4B64-A990-40FC2B4B132B");
        public static Guid PlantprotectionCheck { get; } = new System.Guid("E645DE6A-9129-4FC5-AA04-7C08C95F2BF3");
        public static Guid PlatformAdmin { get; } = new System.Guid("021366A2-23B0-4662-A9BB-7939D54DC8A6");
        public static Guid PrescriptionMaps { get; } = new Guid("F2BA16D0-F44A-451F-9024-D7AD9A72648B");
        public static Guid PrintOut { get; } = new Guid("{87D8A5F7-D48E-451B-BD8A-A8776F3E6A3E}");
        public static Guid RightsManagement { get; } = new Guid("{03404533-A341-4125-A109-7E6BE2A07122}");
        public static Guid SoilSamples { get; } = new Guid("{44ECA2D9-1FDB-4A07-8AFB-C05B002925C9}");
        public static Guid Stoffstrombilanz { get; } = new Guid("{D90E1E77-E7A4-433A-BBF7-D8CA78A8CC09}");
        public static Guid TakePhotoInApp { get; } = new Guid("{168203EF-B79F-4331-82F9-5A6EEEB85492}");
        public static Guid TaskOverview { get; } = new Guid("{DD8826AB-5429-4FC3-AF2D-D32FF97AEDC7}");
        public static Guid RaiffeisenInterface { get; } = new System.Guid("{AE6BD6DD-E82F-461D-908A-01E69C178FD3}");

        public static Guid Farmpilot { get; } = new System.Guid("{69C2BB3D-2782-4101-8DCF-08D0EA99F167}");
        public static Guid FarmpilotAdmin { get; } = new System.Guid("{CC6BD8A0-0FDA-47D8-ADBF-96F293BFE566}");
        public static Guid BasicFieldSettings { get; } = new Guid("814d97a1-414e-497a-a699-49866603f885");
        public static Guid NMinDefaultValues { get; } = new Guid("9353df88-3c6a-4866-a687-f052dbac332f");
        public static Guid Funding { get; } = new Guid("429971B6-09FD-42DE-A005-263616C66DB0");

        public static Guid AccessForeignFarmWithOwnPermissions { get; } = new Guid("09E9315C-1E48-424F-9E8C-57F1E3F43DB0");

        public static Guid Winterservice_Customer { get; } = new Guid("23A3658F-209C-4AD5-BABA-620425706F33");
        public static Guid Winterservice_ServiceProvider { get; } = new Guid("829D7BE0-8A5A-4C90-93D6-9966632152DC");

        public static Guid Raiffeisen_NOrgCalculation { get; } = new Guid("{434F4955-703A-4DF0-9ADA-CDB5007AFF6E}");
        public static Guid WsContracts { get; } = new Guid("{53464C92-575E-4ADA-8B27-1141F225E2AD}");

        public static Guid OrderManagement_Exports_BBR { get; } = new Guid("B64CA2DD-8A9E-4B15-B6E4-32BAD06BF20C");
        public static Guid NminSimulation { get; } = new Guid("CAD79F8B-215F-4E69-8109-6583D9741089");
        public static Guid DownloadFarmsList { get; } = new Guid("392494B7-F464-4464-B0AF-B27E194095D4");
        public static Guid E_Invoice { get; } = new Guid("97AA653C-4A83-46AE-88DF-46957BEC1F8E");

        /// <summary>
        /// Map from each right's Guid to its property name. It is null until the first
        /// GetInternalName call fills it and is not rebuilt after that.
        /// </summary>
        private static IDictionary<Guid, string> _all = null;

        /// <summary>
        /// For example, AccessrightIds.Moko.GetInternalName() returns "Moko", while a Guid that
        /// matches no property returns "** unknown **".
        /// </summary>
        public static string GetInternalName(this Guid pAccessrightId)
        {
            string value = "** unknown **";

            // Only the first call builds the map; later calls reuse the cached dictionary.
            if (_all == null)
            {
                // Only public static properties are collected; _all is a field, not a property, so
                // it never enters the map.
                var list = typeof(AccessrightIds).GetProperties(BindingFlags.Public | BindingFlags.Static).ToList();
                // GetValue(null) reads a static property without an instance. The unboxing cast
                // throws InvalidCastException if a public static property of another type is
                // added. ToDictionary throws ArgumentException if two properties share one Guid.
                // Either exception leaves _all null, so every later call tries again and fails the
                // same way.
                _all = list.ToDictionary(x => (Guid)x.GetValue(null), x => x.Name);
            }

            // A known id replaces the fallback with its property name; the id held by
            // LivePositions, for example, gives "LivePositions".
            if (_all.TryGetValue(pAccessrightId, out string name))
            {
                value = name;
            }

            return value;
        }

        /// <summary>
        /// Unlike GetInternalName, this is not an extension method. It returns the string form of
        /// FeatureType.Number for AppLicenses and CommercialUnit, and the string form of
        /// FeatureType.Boolean for every other Guid, whether listed in this class or not.
        /// </summary>
        public static string GetFeatureType(Guid pAccessRight)
        {
            // A new two-element list is built on each call, and Contains compares the Guids by
            // value.
            var list = new List<Guid>() {
                AppLicenses,
                CommercialUnit
            };

            return list.Contains(pAccessRight) ? FeatureType.Number.ToString() : FeatureType.Boolean.ToString();
        }
    }
}
