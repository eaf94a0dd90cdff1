/*
 * Result listing tables as TableDefinition entries.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetTablesResult : ResultBase
{
    public IList<TableDefinition> Tables { get; set; }
}
