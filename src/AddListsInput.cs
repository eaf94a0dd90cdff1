/*
 * Batch request carrying the ListDefinition entries to add as lists.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddListsInput : InputBase
{
    public IList<ListDefinition> Lists { get; set; }
}
