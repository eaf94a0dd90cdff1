namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Caller-supplied group position for the bulk create_static_actions_group call.
/// One entry per group to relayout — groups not present in the array keep their existing
/// position. X and Y are the top-left corner of the group's bounding box in the diagram.
/// Ignored when the parent action's LinksLocal is true (ZennoPoster owns layout).
/// </summary>
public class GroupPosition
{
    /// <summary>
    /// Must name an existing group, and X and Y take effect only for the group listed here.
    /// </summary>
    public string GroupId { get; set; }
    public int X { get; set; }
    public int Y { get; set; }
}
