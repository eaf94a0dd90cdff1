/*
 * Request adding one row to the named table, with Values given as a sequence of cell strings in
 * order.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddTableRowInput : InputBase
{
    [RouteManaged]
    public string Name { get; set; }

    public IEnumerable<string> Values { get; set; }
}
