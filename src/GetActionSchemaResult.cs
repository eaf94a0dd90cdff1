using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Detailed schema of one action: its typed parameters and results, the category's binding
/// discriminator, the bindings the action accepts and their bodies.
/// </summary>
public class GetActionSchemaResult : ResultBase
{
    public string Type { get; set; }
    public string Action { get; set; }
    public string Description { get; set; }
    public string ActionTypeDescription { get; set; }
    public int SchemaVersion { get; set; }
    public List<ParameterDto> Parameters { get; set; }
    public List<ResultDto> Results { get; set; }
    public string BindingDiscriminator { get; set; }
    public List<string> AcceptedBindings { get; set; }
    public List<BindingDto> Bindings { get; set; }
}
