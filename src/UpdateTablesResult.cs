/*
 * Carries the per-item BatchItemOutcome list for the table update batch.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateTablesResult : ResultBase
    {
        public IList<BatchItemOutcome> Items { get; set; }
    }
}
