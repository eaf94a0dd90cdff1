/*
 * Result of closing a project, reporting the project's name and file path.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class CloseProjectResult : ResultBase
{
    public string ProjectName { get; set; }
    public string ProjectPath { get; set; }
}
