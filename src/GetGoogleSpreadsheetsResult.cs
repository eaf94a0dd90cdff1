/*
 * Result listing Google spreadsheets as GoogleSpreadsheetDefinition entries, one per spreadsheet
 * returned.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetGoogleSpreadsheetsResult : ResultBase
{
    public IList<GoogleSpreadsheetDefinition> GoogleSpreadsheets { get; set; }
}
