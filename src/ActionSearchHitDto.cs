using System.Collections.Generic;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// One catalog action found by FindActions. ActionTypeDescription is sent on the first hit of its
/// type only, and Parameters only when a query was given.
/// </summary>
public class ActionSearchHitDto
{
    public string Type { get; set; }
    public string Action { get; set; }
    public string Description { get; set; }
    public string ActionTypeDescription { get; set; }
    public List<string> Parameters { get; set; }
    public int ParameterCount { get; set; }
}
