/*
 * Request naming a table, and a result with its column names, a HasHeaders flag, and the header
 * texts as a separate sequence.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetTableColumnsInput : InputBase
{
    [RouteManaged]
    public string Name { get; set; }
}

public class GetTableColumnsResult : ResultBase
{
    public IEnumerable<string> Columns { get; set; }
    public bool HasHeaders { get; set; }
    public IEnumerable<string> ColumnHeaders { get; set; }
}
