namespace LordeTo
{
    /// <summary>
    /// The enums are nested, so callers refer to them as ConstEnum.eAppTypes and
    /// ConstEnum.eAufrufziele.
    /// </summary>
    public class ConstEnum
    {
        /// <summary>
        /// The values are implicit (Schlagkartei 0, Winterservice 1) and match FarmTypes. Inserting
        /// a member in the middle would shift every later number.
        /// </summary>
        public enum eAppTypes
        {
            Schlagkartei,
            Winterservice
        }

        /// <summary>
        /// Liste aller Zugriffsmöglichkleiten (auf eine neue ASPX-Seite)
        /// </summary>
        public enum eAufrufziele
        {
            /// <summary>
            /// Irgend etwas lief schief
            /// </summary>
            Undefined = 0,

            /// <summary>
            /// Es soll der Aktivitätendialog gestartet werden und als erstes eine Aktivität auf der Karte zum Editieren ausgewählt werden können
            /// </summary>
            AktivitaetKarte = 1,

            /// <summary>
            /// Es soll der Aktivitätendialog gestartet werden
            /// </summary>
            Aktivitaet = 2,
            /// <summary>
            /// The numbers continue from 0 to 95 without gaps, and each is used only once.
            /// </summary>
            Startseite = 3,
            Kalender = 4,
            Preise = 5,
            Kontakt = 6,
            Betrieb = 7,
            Duengeplanung = 8,
            AnalyseUndAuswertungen = 9,
            Test = 10,

            /// <summary>
            /// Aufteilung bzw. Verwaltung von Teilflächen
            /// </summary>
            SchlagTeilflaechen = 11,

            /// <summary>
            /// Export eines Schlages
            /// </summary>
            SchlagExport = 12,

            /// <summary>
            /// Auftragsmanagement-Tile
            /// </summary>
            Auftragsmanagement = 13,
            /// <summary>
            /// Casting between int and this enum goes by number. Renumbering a member changes the
            /// meaning of any int already stored or sent.
            /// </summary>
            Partner_Betriebe = 14,
            Partner_ImportExport = 15,
            Partner_Neuigkeiten = 16,
            Partner_FaelligeBodenproben = 17,
            Anbauplanung = 18,
            Schlagkarte = 19,
            Tab_Schlaege = 20, // Schläge als eigener Menü-Eintrag #1801
            Tab_Lager = 21, // Lager als eigener Menü-Eintrag #1828
            Tab_Maschinen = 22, // Maschinen als eigener Menü-Eintrag #1270
            Tab_Kontakte = 23, // Kontakte als eigener Menü-Eintrag #1231
            Tab_Stammdaten = 24, // Stammdaten als eigener Menü-Eintrag #1828
            PSMCheck = 25, // Neue Funktion PSM-Check #3715
            Dokumente = 26, // Anzeige eines lokalen Dokumentenordners
            IsoBus_Import = 27, // DialogContentPage für das Einlesen von Isobus
            FeatureSettings = 28, // Settings für die Features eines Betriebes
            PermissionSettings = 29, // Settings für die Rechte des Users
            InternalAdmin_Permissions = 30,
            InternalAdmin_Dashboard = 31,
            Account_LogOff = 32,
            Account_ChangePassword = 33,

            /// <summary>
            /// Enum.ToString returns the member name, so renaming a member changes its text form as
            /// well.
            /// </summary>
            MDT_Farms = 34, //Seite Vereine und Betriebe
            MDT_ImportExport = 35, //Seite Import/Export
            MDT_EditNews = 36,  // Seite NewsUndAdvertisming
            MDT_SoilSamplesDue = 37, //SeiteBodenproben Fällig

            Farm_ForeignFarms = 38,  // Seite Fremdbetriebe
            Farm_Help = 39, // Seite Hilfe & Mitteilungen
            Farm_TenureExchange = 40, //Pachtverwaltung
            Farm_Billing = 41,  //Seite Abrechung
            Farm_MasterData = 42,

            OrderManagement_Order = 43,
            OrderManagement_Orders = 44,
            MasterData_Agrirouter = 45,
            MasterData_Agrirouter_File = 46,
            MasterData_Agrirouter_EndPointList = 47,
            MasterData_Seeds = 48,
            MasterData_Grazing = 49,
            Draratec_FarmOverview = 50,
            Draratec_Account = 51,
            Draratec_Activation = 52,
            Draratec_Deactivation = 53,
            LogoffFromViewedUser = 54,
            NutrientPlanning = 55,
            Scheduling_NutrientPlanning = 56,
            Moko = 57,
            IsoXml = 58,
            ActivityPrintView = 59,
            Partner_SoilqualityImport = 60,
            Aktivitaet_ActivityStorages = 61,
            Reports_Enni = 62,

            OrderManagement_MobileOrders = 63,
            PartnerAdmin_FieldImport = 64,
            InternalAdmin_FieldImport = 65,
            Farm_SaveField = 66,
            InternalAdmin_FarmBackups = 67,
            InternalAdmin_UpdateByBVL = 68,
            Reports_GrazingJournal = 69,
            Invoices = 70,
            Reports_Anlage5 = 71,
            Activity_Grazing_New = 72,
            Reports_Plantprotection = 73,
            CommercialUnits = 74,
            FertilizerCheck = 75,
            Grazing = 76,
            FarmSettings = 77,
            CopyFields = 78,
            WinterService = 79,
            Reports_RaiffeisenNOrgCalculation = 80,
            CreateUpdateOrDeleteUser = 81,
            StoffstromDeliveryNote = 82,
            PartnerAdmin_ExportSoilsamplesByFarm = 83,
            Reports_SoilSamples = 84,
            PartnerAdmin_NMinDefaultValues = 85,
            FundingPartner = 86,
            FundingFarm = 87,
            StoffstromMgmt_GetStoffstromRecordVMsByActivities = 88,
            InternalAdmin_NMinSimulationJobs = 89,
            InternalAdmin_FundingUserNames = 90,
            StoffstromMgmt_GetStoffstromRecordVMs = 91,
            Reports_Stoffstromdeliverynotes = 92,
            Funding_UpdateFieldAreaRelationsForField = 93,
            InternalAdmin_BvlApi = 94,
            /// <summary>
            /// This is the highest value; a new target takes 96 so existing numbers keep their
            /// meaning.
            /// </summary>
            Pachtverwaltung = 95
        }
    }
}
