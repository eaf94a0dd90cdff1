/*
 * Request naming a list and the string items to add to it; Name carries the RouteManaged
 * attribute.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddListItemsInput : InputBase
{
    [RouteManaged]
    public string Name { get; set; }

    public IEnumerable<string> Items { get; set; }
}
