/*
 * Result of creating a project, reporting its name, file path and identifier.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class CreateProjectResult : ResultBase
{
    public string ProjectName { get; set; }
    public string ProjectPath { get; set; }
    public string ProjectId   { get; set; }
}
