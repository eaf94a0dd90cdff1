using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Reads the full configuration of one action, addressed by id and group.
/// </summary>
public class GetActionDetailsInput : InputBase
{
    /// <summary>
    /// Both ids come from the route. A body value does not change the target.
    /// </summary>
    [Contracts.OpenApi.RouteManaged]
    public string ActionId { get; set; }

    [Contracts.OpenApi.RouteManaged]
    public string GroupId { get; set; }
}

/// <summary>
/// Snapshot of a single action. Links and flags are read at call time.
/// </summary>
public class GetActionDetailsResult : ResultBase
{
    public string ActionId { get; set; }

    public string GroupId { get; set; }

    public string Name { get; set; }

    /// <summary>Action-object type name or DotNet plugin GUID.</summary>
    public string Type { get; set; }

    public string Action { get; set; }

    /// <summary>
    /// Action-specific parameter snapshot keyed by parameter name. See
    /// <see cref="ActionObjectDetailsReader"/> for the per-type catalog. Null when
    /// the action type has no parameter accessor.
    /// </summary>
    public IDictionary<string, string> Parameters { get; set; }

    /// <summary>
    /// Action-specific result snapshot keyed by result name. Only
    /// <c>GoToURL</c> populates this dictionary today.
    /// </summary>
    public IDictionary<string, string> Results { get; set; }

    /// <summary>Finder type name. Echoed only when <c>LookFor == Search</c>.</summary>
    public string FinderType { get; set; }

    /// <summary>
    /// Finder properties keyed by C#-cased names (e.g. <c>XPath</c>, <c>SearchTimeout</c>).
    /// Echoed only when <c>LookFor == Search</c>. Typed scalars preserved; lists /
    /// nested objects flattened through a safe serializer.
    /// </summary>
    public IDictionary<string, object> Finder { get; set; }

    /// <summary>
    /// Outgoing links of this action.
    /// </summary>
    public IList<ActionLink> Links { get; set; }

    public bool Disabled { get; set; }

    public bool Breakpoint { get; set; }

    public bool Optional { get; set; }

    public string Comment { get; set; }
}
