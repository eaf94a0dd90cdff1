/*
 * Carries the per-item BatchItemOutcome list for the input settings removal batch.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RemoveInputSettingsResult : ResultBase
    {
        public IList<BatchItemOutcome> Items { get; set; }
    }
}
