/*
 * Paged request and result for a named table's rows; each row is a string array, returned with the
 * columns and a total count.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetTableRowsInput : InputBase
{
    [RouteManaged]
    public string Name { get; set; }

    public int Skip { get; set; }

    /// <summary>
    /// Take is 1000 rows unless the caller sets it.
    /// </summary>
    public int Take { get; set; } = 1000;
}

public class GetTableRowsResult : ResultBase
{
    public IEnumerable<string[]> Rows { get; set; }
    public IEnumerable<string> Columns { get; set; }
    public int TotalCount { get; set; }
}
