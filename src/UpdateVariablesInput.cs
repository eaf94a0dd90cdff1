/*
 * Sends VariableDefinition items as one batch. Each item has a Name and a NewName that can be left
 * null.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi.Schema;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateVariablesInput : InputBase
    {
        public IList<VariableDefinition> Variables { get; set; }
    }
}
