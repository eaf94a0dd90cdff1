/*
 * Gives a string Value for the variable named by Name, the field marked with the RouteManaged
 * attribute.
 */
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;
using CyneRex.PublicApi.Contracts.OpenApi.Schema;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetVariableValueInput : InputBase
    {
        [RouteManaged]
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
