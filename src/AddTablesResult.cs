/*
 * Batch result for adding tables, with per-item outcomes listed in Items.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddTablesResult : ResultBase
{
    public IList<BatchItemOutcome> Items { get; set; }
}
