/*
 * Sends TableDefinition items as one batch in the Tables list.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateTablesInput : InputBase
    {
        public IList<TableDefinition> Tables { get; set; }
    }
}
