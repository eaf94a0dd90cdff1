/*
 * Checks how ProjectGraphBuilder.Build turns source groups into a flat action list plus typed
 * links. Raw references are resolved through a map from action id to group id, and the start, good
 * end and bad end are fixed from the same kind of references. Tests build groups with Group,
 * derive the map with MapOf and compare links as strings from LinksOf, so link order matters as
 * well as content. The later tests trace the OnErrorPath marking, which starts from the bad end
 * and from error targets.
 */
using System.Collections.Generic;
using System.Linq;
using CyneRex.PublicApi.ProjectMaker.Dtos;
using CyneRex.PublicApi.ProjectMaker.Graph;
using Xunit;

namespace CyneRex.PublicApi.ProjectMaker.Tests;

public class ProjectGraphBuilderTests
{
    /// <summary>
    /// Every group gets its upper-cased id as its label and sits at 10,20; the first test reads
    /// these back on each action.
    /// </summary>
    private static GraphSourceGroup Group(string id, params GraphSourceAction[] actions) =>
        new() { GroupId = id, Label = id.ToUpperInvariant(), X = 10, Y = 20, Actions = actions };

    /// <summary>
    /// Maps each action id to its group. ToDictionary throws on a repeated key, so action ids stay
    /// unique across the groups passed in.
    /// </summary>
    private static Dictionary<string, string> MapOf(params GraphSourceGroup[] groups) =>
        groups.SelectMany(g => g.Actions.Select(a => (a.ActionId, g.GroupId))).ToDictionary(p => p.ActionId, p => p.GroupId);

    private static string[] LinksOf(GetProjectStructureResult result) =>
        result.Links.Select(l => $"{l.ActionId}-{l.Branch}->{l.TargetActionId}{(l.IsImplicit ? " implicit" : "")}").ToArray();

    [Fact]
    public void Build_ProjectsActionsLinksAndEnds()
    {
        var main = Group("g1",
            new GraphSourceAction { ActionId = "a1", Type = "T", Action = "Do", Comment = "comment", OnSuccessRaw = "g1|a2", OnErrorRaw = "g2|b1", Breakpoint = true },
            new GraphSourceAction { ActionId = "a2", UserText = "text", Comment = "ignored", ImplicitNextId = "b2" });
        var ends = Group("g2", new GraphSourceAction { ActionId = "b1" }, new GraphSourceAction { ActionId = "b2", Disabled = true });

        // The arguments after the map are the start, good end and bad end references, each written
        // as group|action or as a bare action id.
        var result = ProjectGraphBuilder.Build(new[] { main, ends }, MapOf(main, ends), "g1|a1", "g2|b2", "g2|b1");

        Assert.Equal(new[] { "a1", "a2", "b1", "b2" }, result.Actions.Select(a => a.ActionId));
        var a1 = result.Actions[0];
        // a1 has no UserText, so its label comes from Comment, while a2 shows UserText winning
        // over Comment. IndexInGroup is the action's position inside its group.
        Assert.Equal(("g1", "G1", 10, 20, 0, "comment", "T", "Do"), (a1.GroupId, a1.GroupLabel, a1.X, a1.Y, a1.IndexInGroup, a1.Label, a1.Type, a1.Action));
        Assert.True(a1.IsStart && a1.Breakpoint);
        Assert.Equal(("text", 1, false), (result.Actions[1].Label, result.Actions[1].IndexInGroup, result.Actions[1].IsStart));
        Assert.True(result.Actions[3].Disabled);
        // Links come in action order, with OnSuccess before OnError. a2 has no OnSuccessRaw, and
        // its ImplicitNextId yields an OnSuccess link flagged implicit.
        Assert.Equal(new[] { "a1-OnSuccess->a2", "a1-OnError->b1", "a2-OnSuccess->b2 implicit" }, LinksOf(result));
        Assert.Equal(("g1", "a1", "g2", "b2", "g2", "b1"),
            (result.StartGroupId, result.StartActionId, result.GoodEndGroupId, result.GoodEndActionId, result.BadEndGroupId, result.BadEndActionId));
        // b1 is both the bad end and a1's error target; b2, the good end, is not marked.
        Assert.Equal(new[] { "b1" }, result.Actions.Where(a => a.OnErrorPath).Select(a => a.ActionId));
    }

    [Fact]
    public void Switch_MakesOnlyDefaultAndCaseLinks()
    {
        var group = Group("g",
            new GraphSourceAction
            {
                ActionId = "s", IsSwitch = true, SwitchDefaultRaw = "g|x", SwitchCasesRaw = new[] { "g|y", "g|x" },
                OnSuccessRaw = "g|y", OnErrorRaw = "g|y", ImplicitNextId = "y"
            },
            new GraphSourceAction { ActionId = "x" },
            new GraphSourceAction { ActionId = "y" });

        var result = ProjectGraphBuilder.Build(new[] { group }, MapOf(group), null);

        // OnSuccessRaw, OnErrorRaw and ImplicitNextId on a switch make no links. Cases are
        // numbered from 0 in the order given, and x appears twice because it is both the default
        // and case 1.
        Assert.Equal(new[] { "s-Default->x", "s-Case:0->y", "s-Case:1->x" }, LinksOf(result));
    }

    [Fact]
    public void Links_ResolveThroughTheMapAndDropWhatDoesNotResolve()
    {
        var group = Group("g",
            new GraphSourceAction { ActionId = "a", OnSuccessRaw = "other|b", ImplicitNextId = "c", OnErrorRaw = "g|missing" },
            new GraphSourceAction { ActionId = "b", OnSuccessRaw = "c", OnErrorRaw = "" },
            new GraphSourceAction { ActionId = "c", OnSuccessRaw = "nowhere", ImplicitNextId = "" });

        // The map decides the group. other|b still reaches b, and x|c sets the bad end to g and c.
        // g|missing resolves to nothing, which leaves the start unset.
        var result = ProjectGraphBuilder.Build(new[] { group }, MapOf(group), "g|missing", "c", "x|c");

        // a's ImplicitNextId c gives no link beside its explicit OnSuccess. The empty OnErrorRaw,
        // the unmapped nowhere and the empty ImplicitNextId are all dropped.
        Assert.Equal(new[] { "a-OnSuccess->b", "b-OnSuccess->c" }, LinksOf(result));
        Assert.Null(result.StartActionId);
        Assert.Null(result.StartGroupId);
        Assert.DoesNotContain(result.Actions, a => a.IsStart);
        Assert.Equal(("g", "c", "g", "c"), (result.GoodEndGroupId, result.GoodEndActionId, result.BadEndGroupId, result.BadEndActionId));
    }

    [Fact]
    public void OnErrorPath_FollowsNonErrorLinksFromBadEndAndErrorTargets()
    {
        var group = Group("g",
            new GraphSourceAction { ActionId = "start", OnSuccessRaw = "ok", OnErrorRaw = "handler" },
            new GraphSourceAction { ActionId = "ok" },
            new GraphSourceAction { ActionId = "handler", OnErrorRaw = "ok", ImplicitNextId = "sw" },
            new GraphSourceAction { ActionId = "sw", IsSwitch = true, SwitchCasesRaw = new[] { "log" } },
            new GraphSourceAction { ActionId = "log" },
            new GraphSourceAction { ActionId = "bad", OnSuccessRaw = "cleanup" },
            new GraphSourceAction { ActionId = "cleanup", OnSuccessRaw = "bad" },
            new GraphSourceAction { ActionId = "spare" });
        // This action has no ActionId and is left out of the map, yet its error target spare is
        // still marked.
        var unnamed = Group("u", new GraphSourceAction { OnSuccessRaw = "ok", OnErrorRaw = "spare" });

        // Walk from the bad end: bad reaches cleanup, whose link back to bad closes the cycle.
        // handler is start's error target, its implicit link reaches sw, and sw's case reaches
        // log.
        var result = ProjectGraphBuilder.Build(new[] { group, unnamed }, MapOf(group), "start", null, "bad");

        // "ok" is marked as the OnError target of "handler"; "start" has an OnError link but is reached by nothing.
        // An action without an id still roots its error target and is itself never marked.
        Assert.Equal(new[] { "ok", "handler", "sw", "log", "bad", "cleanup", "spare" },
            result.Actions.Where(a => a.OnErrorPath).Select(a => a.ActionId));
    }

    [Fact]
    public void NullMap_MakesNoExplicitLinks()
    {
        var group = Group("g",
            new GraphSourceAction { ActionId = "a", OnSuccessRaw = "g|b", OnErrorRaw = "b" },
            new GraphSourceAction { ActionId = "b", ImplicitNextId = "a" });

        // With no map, no raw reference resolves, not even bare ids. Only ImplicitNextId still
        // links b to a.
        var result = ProjectGraphBuilder.Build(new[] { group }, null, "g|a", "b", "a");

        Assert.Equal(new[] { "b-OnSuccess->a implicit" }, LinksOf(result));
        Assert.Null(result.StartActionId);
        Assert.Null(result.BadEndActionId);
        Assert.Null(result.GoodEndActionId);
        Assert.Equal(default, result.ResultCode);
    }
}
