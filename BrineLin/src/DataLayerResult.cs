/*
 * Lists the outcomes a data-layer service call can report; Succeed is an alias sharing OK's value.
 */
namespace BrineLin
{
    /// <summary>
    /// DataLayer 调用服务的结果
    /// </summary>
    public enum DataLayerResult
    {
        OK,
        Succeed = OK,
        NotFound,
        PasswordInvalid,
        ConnectError,
        TimeOutError,
        UnknownError
    }
}
