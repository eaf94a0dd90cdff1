/*
 * Batch request carrying the TableDefinition entries to add as tables.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddTablesInput : InputBase
{
    public IList<TableDefinition> Tables { get; set; }
}
