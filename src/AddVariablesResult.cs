/*
 * Batch result for adding variables, with per-item outcomes listed in Items.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddVariablesResult : ResultBase
{
    public IList<BatchItemOutcome> Items { get; set; }
}
