/*
 * Result of a move, echoing the target group id and the ActionRef list of moved actions.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class MoveActionsToGroupResult : ResultBase
    {
        public string TargetGroupId { get; set; }

        public List<ActionRef> MovedActions { get; set; }
    }
}
