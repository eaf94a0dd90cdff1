/*
 * One page of a named list's items, with TotalCount given alongside so callers can page using Skip
 * and Take.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetListItemsResult : ResultBase
{
    public string Name { get; set; }
    public IEnumerable<string> Items { get; set; }
    public int TotalCount { get; set; }
}
