/*
 * Empty result: only the members inherited from ResultBase are returned.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class PingResult : ResultBase
    {
    }
}
