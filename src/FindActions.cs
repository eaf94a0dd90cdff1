using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Filter payload for the find_actions search over the current project's action tables.
/// </summary>
public class FindActionsInput : InputBase
{
    /// <summary>
    /// Case-insensitive substring matched against the action's unique id, name, action
    /// preview (CodeActionObject only), and disabled/breakpoint/optional flags — anywhere
    /// in the union. Null/length-0 returns every action subject to
    /// <see cref="Type"/>.
    /// </summary>
    public string Query { get; set; }

    /// <summary>
    /// Optional case-insensitive type filter. Matches the declared type (e.g.
    /// <c>"GoToURL"</c>) or an alias (e.g. <c>"BrowserAction"</c> for any
    /// <c>*BrowserAction</c>). Null/empty matches every type.
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// Cap on the number of returned hits. The total match count is still available via
    /// <see cref="FindActionsResult.TotalMatches"/> so a <see cref="FindActionsResult.Truncated"/>
    /// result is informational.
    /// </summary>
    public int MaxResults { get; set; }
}

/// <summary>
/// One hit emitted by find_actions. One entry per direct child of each group plus
/// every top-level action — actions inside nested groups are not enumerated (the
/// docket says "group's directly-contained projectActions", and the public
/// GetByGroupId overload is direct-child-only).
/// </summary>
public class FindActionsResult : ResultBase
{
    /// <summary>
    /// Starts empty, so a search with no hits returns an empty list rather than null.
    /// </summary>
    public List<ActionSearchHitDto> Results { get; set; } = new List<ActionSearchHitDto>();

    /// <summary>Total number of rows that survived the filter, before truncation.</summary>
    public int TotalMatches { get; set; }

    /// <summary>True when <see cref="Results"/> was truncated to <see cref="FindActionsInput.MaxResults"/>.</summary>
    public bool Truncated { get; set; }
}
