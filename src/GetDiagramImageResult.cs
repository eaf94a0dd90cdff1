using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Result of GetDiagramImage.
/// </summary>
public class GetDiagramImageResult : ResultBase
{
}
