using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Asks for the last status of one action without running it.
/// </summary>
public class ExecuteActionStatusInput : InputBase
{
    [RouteManaged]
    public string ActionId { get; set; }

    [RouteManaged]
    public string GroupId { get; set; }
}

/// <summary>
/// Echoes the addressed action along with its branch targets and status.
/// </summary>
public class ExecuteActionStatusResult : ResultBase
{
    public string ActionId { get; set; }
    public string GroupId { get; set; }

    public string SuccessActionId { get; set; }

    public string FailActionId { get; set; }

    /// <summary>
    /// Tri-state status. <see cref="ExecuteActionStatus.NotExecuted"/> is the runtime
    /// default for actions that have not been run yet; surfaced to consumers as
    /// <c>status_not_executed</c> so they can distinguish "never run" from
    /// "explicitly reset by the engine".
    /// </summary>
    public ExecuteActionStatus ExecuteStatus { get; set; }

    /// <summary>
    /// Engine-supplied <c>ActionInfo.Error</c> text. Null when the action has not
    /// errored or has not been executed.
    /// </summary>
    public string ExecutionError { get; set; }
}
