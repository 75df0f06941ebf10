/*
 * One row of Fertilizing170erData.OrganicNTotalItems: an average amount and a total amount, each
 * with its own unit string, an area, display texts, and an exceeded flag with its message.
 */
namespace LordeTo.DalneVex.NutrientPlanning
{
    public class Fertilizing170erTotalItem
    {
        public decimal AmountAvg { get; set; }
        public string AmountAvgUnit { get; set; }
        public bool AmountExceeded { get; set; }
        public string AmountExceededMessage { get; set; }
        public decimal AmountTotal { get; set; }
        public string AmountTotalUnit { get; set; }
        public decimal Area { get; set; }
        public string Subtext { get; set; }
        public string Text { get; set; }
    }
}
