/*
 * Two outcome values: 成功 is 0 and 失败 is 1, so an unset Status reads 成功.
 */
namespace CloudModels
{
    public enum ResultStatus
    {
        成功,
        失败
    }
}
