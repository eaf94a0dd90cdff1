using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetLastErrorResult : ResultBase
{
    /// <summary>The id of the action that owns the error, or empty when no action has run.</summary>
    public string ActionId { get; set; }

    /// <summary>The id of the group containing the action, or empty when ungrouped.</summary>
    public string GroupId { get; set; }

    /// <summary>The engine-supplied diagnostic string, or the sentinel when no error is recorded.</summary>
    public string LastError { get; set; }
}
