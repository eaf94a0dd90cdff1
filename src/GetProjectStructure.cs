/*
 * Request and result for an action structure; the result carries the actions, their links, and the
 * start, good-end and bad-end action ids.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetProjectStructureInput : InputBase
{
    public string GroupId { get; set; }
}

public class GetProjectStructureResult : ResultBase
{
    public ActionInfo[] Actions { get; set; }

    public List<ActionLink> Links { get; set; }

    /// <summary>
    /// Each endpoint is an action id paired with the id of the group that contains it.
    /// </summary>
    public string StartActionId { get; set; }
    public string StartGroupId { get; set; }

    public string GoodEndActionId { get; set; }
    public string GoodEndGroupId { get; set; }

    public string BadEndActionId { get; set; }
    public string BadEndGroupId { get; set; }
}
