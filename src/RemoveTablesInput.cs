/*
 * Names the tables to remove as a list of strings in one request.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RemoveTablesInput : InputBase
    {
        public IList<string> Names { get; set; }
    }
}
