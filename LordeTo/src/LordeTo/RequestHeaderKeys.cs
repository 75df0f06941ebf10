/*
 * HTTP header key strings, plus the word Bearer for the authorization scheme.
 */
namespace LordeTo
{
    public class RequestHeaderKeys
    {
        public const string Authorization = "Authorization";
        public const string Bearer = "Bearer";
        public const string PartnerId = "PartnerId";
    }
}
