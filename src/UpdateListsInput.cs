/*
 * Sends ListDefinition items as one batch in the Lists list.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateListsInput : InputBase
    {
        public IList<ListDefinition> Lists { get; set; }
    }
}
