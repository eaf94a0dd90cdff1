/*
 * Result listing variables as VariableDefinition entries, together with a total count.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetVariablesResult : ResultBase
{
    public IList<VariableDefinition> Variables { get; set; }
    public int TotalCount { get; set; }
}
