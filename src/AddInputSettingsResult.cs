/*
 * Result of a batch input-settings add, reporting a BatchItemOutcome for each processed item in
 * Items.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddInputSettingsResult : ResultBase
{
    public IList<BatchItemOutcome> Items { get; set; }
}
