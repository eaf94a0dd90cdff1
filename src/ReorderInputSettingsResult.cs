/*
 * Returns a list of input setting names in answer to the reorder request.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class ReorderInputSettingsResult : ResultBase
    {
        public IList<string> Names { get; set; }
    }
}
