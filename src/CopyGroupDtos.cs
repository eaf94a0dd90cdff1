using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Wire request for <c>copy_group</c>. Either <see cref="X"/> AND <see cref="Y"/>
/// must both be null (auto-place, no conflict report) or both be supplied
/// (target canvas origin, layout-conflict handshake applies). Mirrors the
/// move_group / move_static_block length contract.
/// </summary>
public class CopyGroupInput : InputBase
{
    /// <summary>
    /// Route-managed. It names the source group to duplicate.
    /// </summary>
    [RouteManaged]
    public string GroupId { get; set; }

    /// <summary>Optional target canvas X. Pair with <see cref="Y"/>.</summary>
    public int? X { get; set; }

    /// <summary>Optional target canvas Y. Pair with <see cref="X"/>.</summary>
    public int? Y { get; set; }
}

/// <summary>
/// Wire response for <c>copy_group</c>. <see cref="ActionIds"/> enumerates the
/// duplicated actions in the same order as the source group's
/// <c>Project.Groups[gid]</c> iteration — useful for a caller that needs to
/// remap external state (links, finders, breakpoints) onto the new ids.
/// </summary>
public class CopyGroupResult : ResultBase, ILayoutConflictCarrier
{
    /// <summary>
    /// Id of the copy. The source group is left as it was.
    /// </summary>
    public string NewGroupId { get; set; }
    /// <summary>
    /// Ids are fresh, and their order lines up with the source group's actions.
    /// </summary>
    public IList<string> ActionIds { get; set; }

    /// <summary>Effective top-left X of the new group's bounding box.</summary>
    public int X { get; set; }

    /// <summary>Effective top-left Y of the new group's bounding box.</summary>
    public int Y { get; set; }

    /// <summary>
    /// Holds conflicts with existing layout when an explicit origin was supplied.
    /// </summary>
    public IList<LayoutConflictDto> LayoutConflicts { get; set; }

    /// <summary>
    /// Explicit interface implementation, so shared conflict handling can read the list without
    /// knowing the concrete type.
    /// </summary>
    IList<LayoutConflictDto> ILayoutConflictCarrier.LayoutConflicts => LayoutConflicts;
}
