/*
 * Returns the group id together with the name set by the rename.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RenameGroupResult : ResultBase
    {
        public string GroupId { get; set; }
        public string Name { get; set; }
    }
}
