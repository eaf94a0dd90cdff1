/*
 * Returns the group's resulting X and Y together with any layout conflicts.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetGroupPositionResult : ResultBase, ILayoutConflictCarrier
    {
        public int X { get; set; }
        public int Y { get; set; }

        public IList<LayoutConflictDto> LayoutConflicts { get; set; }

        /// <summary>
        /// The explicit interface member returns the public property, so ILayoutConflictCarrier and
        /// direct callers see the same list.
        /// </summary>
        IList<LayoutConflictDto> ILayoutConflictCarrier.LayoutConflicts => LayoutConflicts;
    }
}
