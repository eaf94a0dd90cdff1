namespace CyneRex.PublicApi.Contracts.Common;

/// <summary>
/// Base of the request inputs.
/// </summary>
public class InputBase
{
}
