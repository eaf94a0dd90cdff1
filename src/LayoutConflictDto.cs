using System.Collections.Generic;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// One group whose planned place overlaps other groups or static blocks.
/// </summary>
public class LayoutConflictDto
{
    public string GroupId { get; set; }
    public IList<string> ConflictingGroupIds { get; set; }
    public IList<string> ConflictingStaticBlocks { get; set; }
}
