/*
 * Carries the per-item BatchItemOutcome list for the input settings update.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateInputSettingsResult : ResultBase
    {
        public IList<BatchItemOutcome> Items { get; set; }
    }
}
