/*
 * Reports per-item BatchItemOutcome entries in Items for the links batch.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetActionLinksResult : ResultBase
    {
        public IList<BatchItemOutcome> Items { get; set; }
    }
}
