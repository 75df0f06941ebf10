/*
 * Fertilizer check input in which products, date and field ids are plain strings and the harvest
 * year may be null.
 */
namespace LordeTo.DTOs
{
    public class FertilizerCheckDTO
    {
        public string ActivityIdToIgnore { get; set; }
        public int? HarvestYear { get; set; }
        public string Products { get; set; }
        public string Date { get; set; }
        public string FieldIds { get; set; }
    }
}
