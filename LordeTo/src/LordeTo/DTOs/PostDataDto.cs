/*
 * Three strings posted together: a call object id, a token and data.
 */
namespace LordeTo.DTOs
{
    public class PostDataDto
    {
        public string CallObjectId { get; set; }

        public string Token { get; set; }

        public string Data { get; set; }
    }
}
