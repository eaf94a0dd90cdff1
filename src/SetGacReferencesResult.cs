/*
 * Returns the references as a string list, a TotalCount integer and a BlockCreated flag.
 * SetSharedCodeResult has the same flag.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetGacReferencesResult : ResultBase
    {
        public IList<string> References { get; set; }
        public int TotalCount { get; set; }
        public bool BlockCreated { get; set; }
    }
}
