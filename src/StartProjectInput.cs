/*
 * Has no fields of its own: the start request uses only InputBase members.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class StartProjectInput : InputBase
    {
    }
}
