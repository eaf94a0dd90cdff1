/*
 * Carries the per-item BatchItemOutcome list for the variable update batch.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateVariablesResult : ResultBase
    {
        public IList<BatchItemOutcome> Items { get; set; }
    }
}
