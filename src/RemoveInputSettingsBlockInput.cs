/*
 * Has no fields of its own: the request carries only what InputBase defines.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RemoveInputSettingsBlockInput : InputBase
    {
    }
}
