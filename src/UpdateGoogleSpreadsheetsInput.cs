/*
 * Sends GoogleSpreadsheetDefinition items as one batch, and the result reports per-item outcomes.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateGoogleSpreadsheetsInput : InputBase
    {
        public IList<GoogleSpreadsheetDefinition> GoogleSpreadsheets { get; set; }
    }
}
