/*
 * Request naming a variable, and a result giving its name, current value and default value as
 * strings.
 */
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetVariableValueInput : InputBase
{
    [RouteManaged]
    public string Name { get; set; }
}

public class GetVariableValueResult : ResultBase
{
    public string Name { get; set; }
    public string Value { get; set; }
    public string DefaultValue { get; set; }
}
