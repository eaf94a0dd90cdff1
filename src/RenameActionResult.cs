/*
 * Echoes the action's id, its group id and the name it carries after renaming.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class RenameActionResult : ResultBase
    {
        public string ActionId { get; set; }
        public string GroupId { get; set; }
        public string Name { get; set; }
    }
}
