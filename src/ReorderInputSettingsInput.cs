/*
 * Carries the input setting names for the reorder request as an ordered string list.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class ReorderInputSettingsInput : InputBase
    {
        public IList<string> Names { get; set; }
    }
}
