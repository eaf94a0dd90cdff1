/*
 * Gives the new Name for an action located by ActionId and GroupId, both of which are marked with
 * RouteManagedAttribute.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RenameActionInput : InputBase
    {
        [Contracts.OpenApi.RouteManagedAttribute]
        public string ActionId { get; set; }

        [Contracts.OpenApi.RouteManagedAttribute]
        public string GroupId { get; set; }

        public string Name { get; set; }
    }
}
