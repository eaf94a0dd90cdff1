/*
 * Returns an Applied integer, the resulting GroupLayoutInfo list and any layout conflicts.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetLayoutResult : ResultBase, ILayoutConflictCarrier
    {
        public int Applied { get; set; }

        public IList<GroupLayoutInfo> Groups { get; set; }

        public IList<LayoutConflictDto> LayoutConflicts { get; set; }

        /// <summary>
        /// Exposes the same LayoutConflicts list through ILayoutConflictCarrier.
        /// </summary>
        IList<LayoutConflictDto> ILayoutConflictCarrier.LayoutConflicts => LayoutConflicts;
    }
}
