/*
 * Request to add a column with the given Header to the table identified by Name.
 */
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddTableColumnInput : InputBase
{
    [RouteManaged]
    public string Name { get; set; }

    public string Header { get; set; }
}
