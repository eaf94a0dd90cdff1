/*
 * Options for rendering the diagram image: a mode, a maximum width and height, and a scale factor.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetDiagramImageInput : InputBase
{
    public DiagramImageMode Mode { get; set; }

    public int MaxWidth { get; set; }

    public int MaxHeight { get; set; }

    public float Scale { get; set; }
}
