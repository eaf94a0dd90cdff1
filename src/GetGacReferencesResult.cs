/*
 * Result listing GAC reference names, with TotalCount reported alongside the References list.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetGacReferencesResult : ResultBase
{
    public IList<string> References { get; set; }
    public int TotalCount { get; set; }
}
