/*
 * Pins down how LayoutPlanner finds overlaps. Each planned move puts a group's rectangle at a new
 * point, and that rectangle is checked against every other rectangle. Other groups that also move
 * are taken at their planned points. Groups are 100 by 100 and blocks 50 by 50, so every overlap
 * below can be worked out from the top-left corners alone.
 */
using System.Linq;
using CyneRex.PublicApi.ProjectMaker.Dtos;
using CyneRex.PublicApi.ProjectMaker.Layout;
using Xunit;

namespace CyneRex.PublicApi.ProjectMaker.Tests;

public class LayoutPlannerTests
{
    private static LayoutRect Group(string id, double x, double y, bool empty = false) =>
        new() { Id = id, IsGroup = true, IsEmpty = empty, X = x, Y = y, Width = 100, Height = 100 };

    private static LayoutRect Block(string id, double x, double y) => new() { Id = id, X = x, Y = y, Width = 50, Height = 50 };

    private static GroupPosition Move(string id, int x, int y) => new() { GroupId = id, X = x, Y = y };

    /// <summary>
    /// Flattens a conflict into the moved id, then the overlapped groups, then the overlapped
    /// blocks, so a whole expectation reads as one string such as b:a/note. An empty list leaves
    /// its side blank, as in a:b/.
    /// </summary>
    private static string Describe(LayoutConflictDto c) =>
        c.GroupId + ":" + string.Join(",", c.ConflictingGroupIds) + "/" + string.Join(",", c.ConflictingStaticBlocks);

    [Fact]
    public void FindConflicts_ReportsGroupsAndBlocksUnderAMovedGroup()
    {
        var rects = new[] { Group("a", 0, 0), Group("b", 500, 0), Block("note", 150, 150), Block("far", 900, 900), Group("c", 1000, 1000) };

        // b at 80,80 spans 80 to 180 on both axes, which crosses a (0 to 100) and note (150 to
        // 200). c lands at 2000, clear of everything, so only b is reported.
        var conflicts = LayoutPlanner.FindConflicts(rects, new[] { Move("b", 80, 80), Move("c", 2000, 2000) });

        Assert.Equal(new[] { "b:a/note" }, conflicts.Select(Describe));
    }

    [Fact]
    public void FindConflicts_ChecksGroupsMovedTogetherAtTheirPlannedPlaces()
    {
        var rects = new[] { Group("a", 0, 0), Group("b", 200, 0) };

        // a moves onto b's old place while b moves away: no conflict.
        Assert.Empty(LayoutPlanner.FindConflicts(rects, new[] { Move("a", 200, 0), Move("b", 400, 0) }));
        // b moves onto a's old place while a moves onto b's new one: both see each other.
        Assert.Equal(new[] { "a:b/", "b:a/" },
            LayoutPlanner.FindConflicts(rects, new[] { Move("a", 50, 0), Move("b", 0, 0) }).Select(Describe));
    }

    [Fact]
    public void FindConflicts_EmptyGroupNeverBlocksButIsCheckedWhenMoved()
    {
        var rects = new[] { Group("full", 0, 0), Group("empty", 300, 0, empty: true) };

        // Putting full exactly on empty yields nothing, so empty groups are skipped as obstacles
        // yet still checked when they are the mover.
        Assert.Empty(LayoutPlanner.FindConflicts(rects, new[] { Move("full", 300, 0) }));
        Assert.Equal(new[] { "empty:full/" }, LayoutPlanner.FindConflicts(rects, new[] { Move("empty", 0, 0) }).Select(Describe));
    }

    [Fact]
    public void FindConflicts_SharedEdgesDoNotOverlap()
    {
        var rects = new[] { Group("a", 0, 0), Group("b", 500, 500), Block("note", 100, 100) };

        // b at 100,0 only touches a's right edge at x 100 and note's top edge at y 100, so
        // touching edges do not count. At 99,99 b crosses both, and the result is one conflict
        // that names them both.
        Assert.Empty(LayoutPlanner.FindConflicts(rects, new[] { Move("b", 100, 0) }));
        Assert.Empty(LayoutPlanner.FindConflicts(rects, new[] { Move("b", 0, 100) }));
        Assert.Single(LayoutPlanner.FindConflicts(rects, new[] { Move("b", 99, 99) }));
    }

    [Fact]
    public void FindConflicts_IgnoresUnknownAndNullMovesAndTakesTheFirstMoveOfAGroup()
    {
        var rects = new[] { Group("a", 0, 0), Group("b", 500, 0), Block("note", 0, 0) };

        // Moves naming no rect, null moves, moves naming a block and moves with a null id are all
        // skipped.
        Assert.Empty(LayoutPlanner.FindConflicts(rects, new[] { Move("ghost", 0, 0), null, Move("note", 500, 0), Move(null, 0, 0) }));
        Assert.Empty(LayoutPlanner.FindConflicts(rects, null));
        // Only the first move for b counts. Here 300,0 clears a and note, while in the reversed
        // order below 0,0 comes first and lands on both.
        Assert.Empty(LayoutPlanner.FindConflicts(rects, new[] { Move("b", 300, 0), Move("b", 0, 0) }));
        var twice = LayoutPlanner.FindConflicts(rects, new[] { Move("b", 0, 0), Move("b", 300, 0) });
        Assert.NotEmpty(twice);
        Assert.All(twice, c => Assert.Equal("b:a/note", Describe(c)));
    }

    [Fact]
    public void FindConflictsForRect_ReportsOverlapsOrNull()
    {
        // The null entry and the empty group sitting at a's place must be passed over without
        // being reported.
        var rects = new[] { Group("a", 0, 0), Group("empty", 0, 0, empty: true), Block("note", 120, 0), null };

        // The new rect spans x 50 to 150, which crosses a (0 to 100) and note (120 to 170).
        var conflict = LayoutPlanner.FindConflictsForRect(rects, new LayoutRect { Id = "new", X = 50, Y = 0, Width = 100, Height = 20 });

        Assert.Equal("new:a/note", Describe(conflict));
        Assert.Null(LayoutPlanner.FindConflictsForRect(rects, null));
        // Spanning 170 to 180 only touches note's right edge at 170, so the result is null rather
        // than an empty conflict.
        Assert.Null(LayoutPlanner.FindConflictsForRect(rects, new LayoutRect { Id = "new", X = 170, Y = 0, Width = 10, Height = 10 }));
    }
}
