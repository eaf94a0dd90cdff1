/*
 * Reports per-item BatchItemOutcome entries in Items for the spreadsheet removal batch.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RemoveGoogleSpreadsheetsResult : ResultBase
    {
        public IList<BatchItemOutcome> Items { get; set; }
    }
}
