/*
 * Names, as plain strings, the Google spreadsheets to remove in one batch request.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RemoveGoogleSpreadsheetsInput : InputBase
    {
        public IList<string> Names { get; set; }
    }
}
