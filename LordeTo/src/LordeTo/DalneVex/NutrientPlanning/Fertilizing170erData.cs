/*
 * Result of the 170er fertilizing evaluation. It holds a three-year compost average with its unit,
 * an exceeded flag and a message, whether the 130 kg N rule applies with its message, and lists of
 * per-field items and organic N totals. Both lists stay null until a caller assigns them.
 */
using System.Collections.Generic;

namespace LordeTo.DalneVex.NutrientPlanning
{
    public class Fertilizing170erData
    {
        public decimal Kompost3YearAvg { get; set; }
        public bool Kompost3YearAvgExceeded { get; set; }
        public string Kompost3YearAvgExceededMessage { get; set; }
        public string Kompost3YearAvgUnit { get; set; }
        public bool Rule130kgNApplies { get; set; }
        public string Rule130kgNMessage { get; set; }
        public List<ScheduledFertilizingSummaryItem> FieldItems { get; set; }
        public List<Fertilizing170erTotalItem> OrganicNTotalItems { get; set; }
    }
}
