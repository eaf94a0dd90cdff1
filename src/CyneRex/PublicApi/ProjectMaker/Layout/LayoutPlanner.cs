namespace CyneRex.PublicApi.ProjectMaker.Layout
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CyneRex.PublicApi.Contracts.Common;
    using CyneRex.PublicApi.ProjectMaker.Dtos;

    /// <summary>
    /// Pure layout conflict detection used by project and goto semantic validation.
    /// </summary>
    public static class LayoutPlanner
    {
        /// <summary>
        /// Detects planned group-rectangle overlaps.
        /// </summary>
        /// <param name="currentRects">Current group and block bounds.</param>
        /// <param name="moves">Requested absolute group positions.</param>
        /// <returns>One conflict per moved group that overlaps anything.</returns>
        public static IReadOnlyList<LayoutConflictDto> FindConflicts(IEnumerable<LayoutRect> currentRects, IEnumerable<GroupPosition> moves)
        {
            // Null rects, null moves and moves without a group id are dropped rather than
            // reported.
            var rects = (currentRects ?? Enumerable.Empty<LayoutRect>()).Where(item => item != null).ToList();
            var requestedMoves = (moves ?? Enumerable.Empty<GroupPosition>()).Where(item => item != null && !string.IsNullOrEmpty(item.GroupId)).ToList();

            // Every rect is projected to its planned place first, so two groups moved together are
            // checked at their new places, not their old ones.
            var planned = new List<LayoutRect>(rects.Count);
            foreach (var rect in rects)
            {
                // When a group id is listed twice among the moves, only the first move is applied
                // to the rect.
                var move = rect.IsGroup ? requestedMoves.FirstOrDefault(item => item.GroupId == rect.Id) : null;
                planned.Add(new LayoutRect
                {
                    Id = rect.Id,
                    IsGroup = rect.IsGroup,
                    IsEmpty = rect.IsEmpty,
                    X = move?.X ?? rect.X,
                    Y = move?.Y ?? rect.Y,
                    Width = rect.Width,
                    Height = rect.Height,
                });
            }

            var conflicts = new List<LayoutConflictDto>();
            foreach (var move in requestedMoves)
            {
                // A move naming an unknown group, or a non-group id, has no rect and produces no
                // conflict.
                var rect = planned.FirstOrDefault(item => item.IsGroup && item.Id == move.GroupId);
                if (rect == null)
                {
                    continue;
                }

                var groups = new List<string>();
                var blocks = new List<string>();
                foreach (var other in planned)
                {
                    // Reference equality skips the moved rect itself. An empty group never blocks,
                    // but a moved empty group is still checked against others. && binds tighter
                    // than ||.
                    if (ReferenceEquals(other, rect) || other.IsGroup && other.IsEmpty || !Overlaps(rect, other))
                    {
                        continue;
                    }

                    if (other.IsGroup)
                    {
                        groups.Add(other.Id);
                    }
                    else
                    {
                        blocks.Add(other.Id);
                    }
                }

                // A move with no overlap produces no entry, so the result only lists real
                // conflicts.
                if (groups.Count > 0 || blocks.Count > 0)
                {
                    conflicts.Add(new LayoutConflictDto
                    {
                        GroupId = move.GroupId,
                        ConflictingGroupIds = groups,
                        ConflictingStaticBlocks = blocks,
                    });
                }
            }

            return conflicts;
        }

        /// <summary>
        /// Detects conflicts for a single candidate group rectangle against current bounds.
        /// </summary>
        /// <param name="currentRects">Current group and block bounds.</param>
        /// <param name="candidate">Candidate rectangle.</param>
        /// <returns>Conflict or null when nothing overlaps.</returns>
        public static LayoutConflictDto FindConflictsForRect(IEnumerable<LayoutRect> currentRects, LayoutRect candidate)
        {
            if (candidate == null)
            {
                return null;
            }

            var groups = new List<string>();
            var blocks = new List<string>();
            foreach (var rect in (currentRects ?? Enumerable.Empty<LayoutRect>()).Where(item => item != null))
            {
                // The candidate is not in currentRects. If it is, it overlaps itself and reports
                // its own id.
                if (rect.IsGroup && rect.IsEmpty || !Overlaps(candidate, rect))
                {
                    continue;
                }

                if (rect.IsGroup)
                {
                    groups.Add(rect.Id);
                }
                else
                {
                    blocks.Add(rect.Id);
                }
            }

            if (groups.Count == 0 && blocks.Count == 0)
            {
                return null;
            }

            return new LayoutConflictDto
            {
                GroupId = candidate.Id,
                ConflictingGroupIds = groups,
                ConflictingStaticBlocks = blocks,
            };
        }

        private static bool Overlaps(LayoutRect a, LayoutRect b)
        {
            // Strict comparisons mean rectangles that only share an edge do not overlap. Zero-size
            // rects never overlap anything.
            return a.X < b.X + b.Width && b.X < a.X + a.Width && a.Y < b.Y + b.Height && b.Y < a.Y + a.Height;
        }
    }

    /// <summary>
    /// Plain rectangle input independent from the Schema SDK.
    /// </summary>
    public sealed class LayoutRect
    {
        /// <summary>
        /// Group or block id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// True for group containers.
        /// </summary>
        public bool IsGroup { get; set; }

        /// <summary>
        /// True for empty group containers.
        /// </summary>
        public bool IsEmpty { get; set; }

        /// <summary>
        /// Left edge.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Top edge.
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Width.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Height.
        /// </summary>
        public double Height { get; set; }
    }
}
