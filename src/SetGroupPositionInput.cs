/*
 * Places one group, chosen by the RouteManaged GroupId, at integer coordinates X and Y. Both
 * coordinates are non-nullable, so a coordinate that is not supplied stays at the int default of
 * 0.
 */
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi.Schema;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetGroupPositionInput : InputBase
    {
        [RouteManaged]
        public string GroupId { get; set; }

        public int X { get; set; }

        public int Y { get; set; }
    }
}
