using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Runs a single action, which is addressed by both its own id and its group id.
/// </summary>
public class ExecuteActionInput : InputBase
{
    /// <summary>
    /// Route-managed, like GroupId. Both are needed to locate the action.
    /// </summary>
    [RouteManaged]
    public string ActionId { get; set; }

    [RouteManaged]
    public string GroupId { get; set; }
}

/// <summary>
/// Next-step ids on both branches plus the outcome, so the caller can follow the flow.
/// </summary>
public class ExecuteActionResult : ResultBase
{
    /// <summary>The actionId the action's Successful flag → True path leads to.</summary>
    public string SuccessActionId { get; set; }

    /// <summary>The actionId the action's Successful flag → False path leads to.</summary>
    public string FailActionId { get; set; }

    /// <summary>
    /// Tri-state execution status. <see cref="ExecuteActionStatus.Succeeded"/> when the wire
    /// returned <c>output["Successful"]=true</c>, <see cref="ExecuteActionStatus.Failed"/>
    /// for <c>false</c>. Set to <see cref="ExecuteActionStatus.CallThrewException"/> when
    /// the wire call raised — <see cref="ResultBase.Error"/> carries the
    /// <c>Type: Message</c> text and the four follow-up Get endpoints (<c>get_last_error</c>,
    /// <c>get_execution_logs</c>, <c>get_action_details</c>, <c>get_cursor</c>) are
    /// populated so the agent has everything needed to debug without re-querying.
    /// </summary>
    public ExecuteActionStatus ExecuteStatus { get; set; }
}
