namespace CyneRex.PublicApi.Contracts.Common;

/// <summary>
/// Base of every result: how the call ended, and the error text when it failed.
/// </summary>
public class ResultBase
{
    public ResultCode ResultCode { get; set; }
    public string Error { get; set; }
}

/// <summary>
/// How a call ended. The default value is a good result.
/// </summary>
public enum ResultCode
{
    Ok
}
