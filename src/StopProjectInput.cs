/*
 * Has no fields of its own: the stop request uses only InputBase members.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class StopProjectInput : InputBase
    {
    }
}
