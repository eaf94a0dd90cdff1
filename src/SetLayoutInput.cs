/*
 * Sends a list of GroupPosition entries to apply as one layout request.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetLayoutInput : InputBase
    {
        public IList<GroupPosition> Groups { get; set; }
    }
}
