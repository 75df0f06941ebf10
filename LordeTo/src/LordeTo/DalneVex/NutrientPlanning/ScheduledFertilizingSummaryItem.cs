/*
 * A flat row of figures for one field and activity in fertilizer planning, with no logic beyond
 * ToString. Most nutrients carry a set of columns such as aimed, done, scheduled and total
 * amounts. Nothing in the class derives one column from another, so whoever fills the row must
 * keep them consistent. The numbers mix double and decimal, and C# will not combine the two
 * without an explicit cast.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LordeTo.DalneVex.NutrientPlanning
{
    public class ScheduledFertilizingSummaryItem
    {
        /// <summary>
        /// Unset Guid fields are Guid.Empty and unset strings are null.
        /// </summary>
        public Guid ActivityID { get; set; }
        /// <summary>
        /// Classification, Sonderfall, QuantityType and the other int codes are bare numbers, and
        /// no enum here limits their values.
        /// </summary>
        public int Classification { get; set; }
        public string Culture { get; set; }
        public Guid SeedOrCustomSeedId { get; set; }
        public Guid MainCultureId { get; set; }
        public DateTime Date { get; set; }
        public Guid DuengerKlassifizierungenId { get; set; }
        public string FarmNumber { get; set; }
        public int FertilizingWarningLevel { get; set; }
        public int FieldBewirtschaftungsart { get; set; }
        public Guid FieldID { get; set; }
        public string Fieldname { get; set; }
        public decimal FieldsizeHa { get; set; }
        /// <summary>
        /// FieldsizeHa and this nullable double both hold a size, and ToString reads only this one.
        /// </summary>
        public double? FieldsizeHaDbl { get; set; }
        public string RotesGebietDisplay { get; set; }
        public bool GiltAlsMistFuer130kgN { get; set; }
        public int HarvestYear { get; set; }
        public bool IsAutumnNeed { get; set; }
        public bool IsEutrophicArea { get; set; }
        public bool IsFieldTotalSum { get; set; }
        public bool IstRotesGebiet { get; set; }
        /// <summary>
        /// N, P2O5 and K2O are double, while the other nutrient values in this class are decimal.
        /// </summary>
        public double K2O { get; set; }
        public decimal K2O_AmountAimed { get; set; }
        public decimal K2O_AmountDiffAimedTotal { get; set; }
        public decimal K2O_AmountDone { get; set; }
        public decimal K2O_AmountScheduled { get; set; }
        public decimal K2O_AmountTotal { get; set; }
        public decimal KgPerHa { get; set; }
        /// <summary>
        /// The four Max values are nullable, so an unset value stays null rather than 0.
        /// </summary>
        public decimal? MaxOrganicFertilizationP2O5 { get; set; }
        public decimal? MaxTotalFertilizationP2O5 { get; set; }
        public decimal? MaxOrganicFertilizationN { get; set; }
        public decimal? MaxTotalFertilizationN { get; set; }
        public decimal MgO { get; set; }
        public decimal MgO_AmountAimed { get; set; }
        public decimal MgO_AmountDiffAimedTotal { get; set; }
        public decimal MgO_AmountDone { get; set; }
        public decimal MgO_AmountScheduled { get; set; }
        public decimal MgO_AmountTotal { get; set; }
        public string Naehrstoffeinheit { get; set; }
        /// <summary>
        /// The flag and its message are set independently; nothing here ties one to the other.
        /// </summary>
        public bool NOrganicAmountExceeded { get; set; }
        public string NOrganicAmountExceededMessage { get; set; }
        public double N { get; set; }
        public decimal Sulphur { get; set; }
        public decimal Sulphur_AmountTotal { get; set; }
        public decimal Sulphur_AmountDone { get; set; }
        public decimal Sulphur_AmountScheduled { get; set; }
        public decimal CaO { get; set; }
        public decimal CaO_AmountTotal { get; set; }
        public decimal CaO_AmountDone { get; set; }
        public decimal CaO_AmountScheduled { get; set; }
        public decimal NH4 { get; set; }
        public decimal NH4_AmountScheduled { get; set; }
        public decimal NH4_AmountDone { get; set; }
        public decimal N_AmountAimed { get; set; }
        public decimal NH4_AmountTotal { get; set; }
        public decimal N_AmountCalculatedNeed { get; set; }
        public decimal N_AmountDiffAimedVerfuegbar { get; set; }
        public decimal N_AmountDoneGesamt { get; set; }
        public decimal N_AmountDoneVerfuegbar { get; set; }
        public decimal N_AmountKompost { get; set; }
        public decimal N_AmountOrganisch { get; set; }
        public decimal N_AmountOrganischAllowed { get; set; }
        public decimal N_AmountOrganischOhneMist { get; set; }
        public decimal N_AmountOrganischOhneMistAllowed { get; set; }
        public decimal N_AmountOrganischFuerAbschlagVorjahre { get; set; }
        public decimal N_AmountScheduledGesamt { get; set; }
        public decimal N_AmountScheduledVerfuegbar { get; set; }
        public decimal N_AmountTotal { get; set; }
        public decimal N_AmountVerfuegbar { get; set; }
        public decimal NChargePercentage { get; set; }
        public string Number { get; set; }
        public double P2O5 { get; set; }
        public decimal P2O5_AmountAimed { get; set; }
        public decimal P2O5_AmountCalculatedNeed { get; set; }
        public decimal P2O5_AmountDiffAimedTotal { get; set; }
        public decimal P2O5_AmountDone { get; set; }
        public decimal P2O5_AmountScheduled { get; set; }
        public decimal P2O5_AmountTotal { get; set; }
        /// <summary>
        /// QuantityFloat and Size are double, while KgPerHa and FieldsizeHa are decimal.
        /// </summary>
        public double QuantityFloat { get; set; }
        public int QuantityType { get; set; }
        public decimal Raumgewicht { get; set; }
        public bool Scheduled { get; set; }
        public double Size { get; set; }
        public int Sonderfall { get; set; }
        public string Unit { get; set; }

        public override string ToString()
        {
            // Example: Fieldname North, FieldsizeHaDbl 12.3456 and HarvestYear 7 give "North |
            // 12.346ha | 7", and a null size prints 0.0. The pattern keeps one to three decimals
            // and uses the current culture's decimal separator.
            return string.Format("{0} | {1}ha | {2}", Fieldname, FieldsizeHaDbl.GetValueOrDefault().ToString("####0.0##"), HarvestYear);
        }
    }
}
