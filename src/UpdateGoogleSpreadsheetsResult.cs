/*
 * Carries the per-item BatchItemOutcome list for the spreadsheet update batch.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateGoogleSpreadsheetsResult : ResultBase
    {
        public IList<BatchItemOutcome> Items { get; set; }
    }
}
