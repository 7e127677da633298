/*
 * Bundles a status, message text and an untyped AppendData object payload.
 */
namespace CloudModels
{
    public class ResponseModel
    {
        public ResultStatus Status { get; set; }
        public string Message { get; set; }
        public object AppendData { get; set; }
    }
}
