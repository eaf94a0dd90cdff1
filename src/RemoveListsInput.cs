/*
 * Names the lists to remove as a list of strings in one request.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RemoveListsInput : InputBase
    {
        public IList<string> Names { get; set; }
    }
}
