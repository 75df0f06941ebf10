/*
 * Setting key strings, each equal to its constant's name, so nameof gives the same text.
 */
namespace LordeTo
{
    public static class PartnerSettingsKeys
    {
        public const string WinterService_ConfirmationDocument = "WinterService_ConfirmationDocument";
        public const string MapColors = "MapColors";
        public const string FundingUserNames = "FundingUserNames";
    }
}
