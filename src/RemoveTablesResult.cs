/*
 * Carries the per-item BatchItemOutcome list for the table removal batch.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RemoveTablesResult : ResultBase
    {
        public IList<BatchItemOutcome> Items { get; set; }
    }
}
