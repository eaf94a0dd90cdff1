/*
 * Sends InputSettingDefinition items as one batch in the Settings list.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateInputSettingsInput : InputBase
    {
        public IList<InputSettingDefinition> Settings { get; set; }
    }
}
