/*
 * Result listing input settings, with their total count and a SettingsType string describing the
 * settings kind.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetInputSettingsResult : ResultBase
{
    public IList<InputSettingDefinition> Settings { get; set; }
    public int TotalCount { get; set; }
    public string SettingsType { get; set; }
}
