/*
 * Names an action and its group by plain string ids that carry no RouteManaged attribute.
 */
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi.Schema;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetCursorInput : InputBase
    {
        public string ActionId { get; set; }

        public string GroupId { get; set; }
    }
}
