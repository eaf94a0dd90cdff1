using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Grid-safe container for the project canvas layout. Spelling the response as one object —
/// instead of returning a top-level <c>List&lt;T&gt;</c> — is what lets the grid client
/// deserialize the <c>move_group</c> redirect (whose payload also has a nested
/// <c>List&lt;LayoutConflictDto&gt;</c>) without tripping the GetterSetter CLR-2.0 sandbox.
/// </summary>
public class GetLayoutResult : ResultBase
{
    /// <summary>
    /// Groups and static blocks are kept in separate lists, each with its own shape.
    /// </summary>
    public IList<GroupLayoutInfo> Groups { get; set; }
    public IList<StaticBlockLayoutInfo> StaticBlocks { get; set; }
}
