/*
 * Paged request for the items of a named list, using Skip and Take.
 */
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetListItemsInput : InputBase
{
    [RouteManaged]
    public string Name { get; set; }

    public int Skip { get; set; }

    /// <summary>
    /// Take is 1000 items unless the caller sets it.
    /// </summary>
    public int Take { get; set; } = 1000;
}
