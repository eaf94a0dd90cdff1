/*
 * Batch request carrying the VariableDefinition entries to add as variables.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddVariablesInput : InputBase
{
    public IList<VariableDefinition> Variables { get; set; }
}
