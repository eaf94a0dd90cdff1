/*
 * Describes one variable for UpdateVariablesInput by its name, new name, default and current
 * value, comment and group. Every field is a string.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class VariableDefinition
    {
        public string Name { get; set; }
        public string NewName { get; set; }

        public string DefaultValue { get; set; }
        public string Value { get; set; }
        public string Comment { get; set; }
        public string Group { get; set; }
    }
}
