
/*
 * Call data holding one customer id as a string.
 */
namespace LordeTo.DTOs
{
    public class DraratecAccountAktivationDTO : CallDTOBase
    {
        public string CustomerId { get; set; }
    }
}
