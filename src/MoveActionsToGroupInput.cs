/*
 * Request naming the actions to move as ActionRef items, the TargetGroupId to receive them and an
 * AfterActionId string.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class MoveActionsToGroupInput : InputBase
    {
        public List<ActionRef> Actions { get; set; }

        public string TargetGroupId { get; set; }

        public string AfterActionId { get; set; }
    }
}
