/*
 * Carries only a ResultStatus; a new instance's Status starts at 成功, the zero value.
 */
namespace CloudModels
{
    public class OperationResult
    {
        public ResultStatus Status { get; set; }
    }
}
