/*
 * Sends a list of ActionLink items to set in one batch request.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetActionLinksInput : InputBase
    {
        public IList<ActionLink> Links { get; set; }
    }
}
