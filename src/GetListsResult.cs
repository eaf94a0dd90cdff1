/*
 * Result listing lists as ListDefinition entries.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetListsResult : ResultBase
{
    public IList<ListDefinition> Lists { get; set; }
}
