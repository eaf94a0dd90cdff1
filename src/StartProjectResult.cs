/*
 * Adds a single Started flag on top of the ResultBase members.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class StartProjectResult : ResultBase
    {
        public bool Started { get; set; }
    }
}
