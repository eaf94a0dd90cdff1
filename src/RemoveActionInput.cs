/*
 * Identifies the action to remove by ActionId and GroupId, both marked with the RouteManaged
 * attribute. The request has no other fields.
 */
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;
using CyneRex.PublicApi.Contracts.OpenApi.Schema;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RemoveActionInput : InputBase
    {
        [RouteManaged]
        public string ActionId { get; set; }

        [RouteManaged]
        public string GroupId { get; set; }
    }
}
