/*
 * Carries one group's id, name, position and size, with the static blocks placed inside it and any
 * layout warnings. SetLayoutResult returns a list of these in Groups.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi.Schema;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class GroupLayoutInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public IList<StaticBlockLayoutInfo> StaticBlocks { get; set; }
        /// <summary>
        /// Uses the same LayoutConflictDto type that the result classes expose as LayoutConflicts.
        /// </summary>
        public IList<LayoutConflictDto> LayoutWarnings { get; set; }
    }
}
