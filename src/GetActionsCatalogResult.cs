/*
 * Result holding the actions catalog as categories; the list starts empty rather than null.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetActionsCatalogResult : ResultBase
{
    public List<ActionCategoryDto> Categories { get; set; } = new List<ActionCategoryDto>();
}
