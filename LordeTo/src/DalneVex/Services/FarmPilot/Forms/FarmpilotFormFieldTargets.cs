/*
 * Codes for what a form field fills. NoTarget is 0 and the default, and Start through Bodentiefe
 * run from 1 to 12.
 */
namespace DalneVex.Services.FarmPilot.Forms
{
    public enum FarmPilotFormFieldTargets
    {
        NoTarget,
        Start,
        End,
        Comment,
        Quantity,
        AgroLabScopeOfStudy,
        SampleNumber,
        BarcodeNmin30,
        BarcodeNmin60,
        BarcodeNmin90,
        Barcode,
        TractorLaneName,
        Bodentiefe,
        /// <summary>
        /// A second block counts up from 100, so LaborLHLDebitor is 108.
        /// </summary>
        LaborCorgHumus = 100,
        LaborGrundnaehrstoffe,
        LaborInfo,
        LaborMikronaehrstoffe,
        LaborNgesamt,
        LaborNmin,
        LaborSchichten,
        LaborSmin,
        LaborLHLDebitor,
        RelevantForBillingPurposes = 200
    }
}
