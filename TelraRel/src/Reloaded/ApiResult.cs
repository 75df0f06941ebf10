/*
 * Wraps an API call outcome as a success flag and message, with a generic subclass adding a
 * read-only value.
 */
namespace TelraRel.Reloaded
{
    public class ApiResult
    {
        public ApiResult()
        {
            // Results start as successful, and ApiResult<T> inherits this through the implicit
            // base constructor call.
            Successful = true;
        }

        public bool Successful { get; set; }

        public string Message { get; set; }
    }

    public class ApiResult<T>: ApiResult
    {
        public ApiResult(T pValue)
        {
            Value = pValue;
        }

        public T Value { get; }
    }
}
