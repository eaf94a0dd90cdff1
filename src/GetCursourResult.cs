using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Position of the editor cursor. Empty strings, not null, mean unset.
/// </summary>
public class GetCursourResult : ResultBase
{
    /// <summary>The id of the cursor action, or empty when the cursor is unset.</summary>
    public string ActionId { get; set; }

    /// <summary>The id of the group containing the cursor action, or empty when ungrouped.</summary>
    public string GroupId { get; set; }
}
