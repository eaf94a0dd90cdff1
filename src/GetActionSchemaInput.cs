using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Request body for the get_action_schema endpoint. Narrows the catalog projection to a
/// single (Type, Action) pair without paying for the rest of the tree.
/// </summary>
public class GetActionSchemaInput : InputBase
{
    /// <summary>Category tag, e.g. <c>CustomAction</c> or <c>browserType3.TypeActions</c>.</summary>
    public string Type { get; set; }

    /// <summary>Action key — the binding Name for CodeAction, the ActionType Title otherwise.</summary>
    public string Action { get; set; }
}
