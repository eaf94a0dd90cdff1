using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Per-action shape returned by
/// <see cref="CyneRex.PublicApi.ProjectMaker.Services.IProjectMaker.GetDiagramFrameActions"/>.
/// Matches the v1.2 diagram_maker.cs <c>GetActionsObjects</c> historic JSON output:
/// <c>actionId</c>, <c>groupId</c>, <c>type</c>, <c>action</c>, <c>label</c>, and
/// <c>groupLabel</c> (when the project is grouped).
/// </summary>
public class DiagramFrameActionDto
{
    /// <summary>The action's unique identifier inside the project.</summary>
    public string ActionId { get; set; }

    /// <summary>The id of the group containing this action.</summary>
    public string GroupId { get; set; }

    /// <summary>
    /// The action object's category / wrapper / plugin type. Existing consumers depend
    /// on this exact key casing.
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// The action object's concrete action name as exposed by
    /// <see cref="CyneRex.PublicApi.ProjectMaker.Core.IActionObject.Title"/>.
    /// </summary>
    public string Action { get; set; }

    /// <summary>
    /// Diagram label, prefixed with <c>"{ActionId}. "</c> to match history output.
    /// </summary>
    public string Label { get; set; }

    /// <summary>
    /// The containing group name. <c>null</c> when the action lives at the project
    /// root. Existing consumers depend on this key being absent from the JSON shape
    /// when there is no group.
    /// </summary>
    public string GroupLabel { get; set; }
}
