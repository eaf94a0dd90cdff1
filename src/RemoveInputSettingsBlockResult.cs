/*
 * Reports whether the input settings block was removed, and its SettingsType string.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RemoveInputSettingsBlockResult : ResultBase
    {
        public bool Removed { get; set; }
        public string SettingsType { get; set; }
    }
}
