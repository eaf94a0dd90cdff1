/*
 * Holds only a list of reference strings and inherits from no base class.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetGacReferencesInput
    {
        public IList<string> References { get; set; }
    }
}
