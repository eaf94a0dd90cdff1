/*
 * Result describing the shared code: its using directives, the common code, and whether it loads
 * from a local file path.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetSharedCodeResult : ResultBase
{
    public string Usings { get; set; }
    public string CommonCode { get; set; }
    public bool LoadCodeFromFile { get; set; }
    public string LocalPath { get; set; }
}
