/*
 * Gives the new Name for the group whose GroupId is marked with the RouteManaged attribute.
 */
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;
using CyneRex.PublicApi.Contracts.OpenApi.Schema;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RenameGroupInput : InputBase
    {
        [RouteManaged]
        public string GroupId { get; set; }

        public string Name { get; set; }
    }
}
