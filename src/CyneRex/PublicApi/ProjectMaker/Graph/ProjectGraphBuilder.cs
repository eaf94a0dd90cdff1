/*
 * Builds a project-structure result from groups and actions that were already read, without
 * touching the schema itself. The start, good-end and bad-end targets are resolved first through
 * the action-to-group map. Every group's actions are then flattened, in group order, into action
 * nodes, and each action's outgoing links are collected into the result's link list. Only after
 * all links exist does a breadth-first pass mark the nodes reachable from the bad end or from any
 * error target, so that marking step must stay last.
 */
namespace CyneRex.PublicApi.ProjectMaker.Graph
{
    using System;
    using System.Collections.Generic;
    using CyneRex.PublicApi.ProjectMaker.Dtos;

    /// <summary>
    /// One group as read. The order of Actions becomes each node's IndexInGroup, and the group's X
    /// and Y are copied onto every action in it.
    /// </summary>
    public sealed class GraphSourceGroup
    {
        public string GroupId { get; set; }
        public string Label { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public IReadOnlyList<GraphSourceAction> Actions { get; set; }
    }

    /// <summary>
    /// One action as read, with its link targets still as raw text. Switch actions use
    /// SwitchDefaultRaw and SwitchCasesRaw. Other actions use OnSuccessRaw, ImplicitNextId and
    /// OnErrorRaw.
    /// </summary>
    public sealed class GraphSourceAction
    {
        public string ActionId { get; set; }
        public string Type { get; set; }
        public string Action { get; set; }
        public string Comment { get; set; }
        public string UserText { get; set; }
        public bool Disabled { get; set; }
        public bool Breakpoint { get; set; }
        public bool Optional { get; set; }
        public bool IsSwitch { get; set; }
        public string OnSuccessRaw { get; set; }
        /// <summary>
        /// Used only when OnSuccessRaw is empty. It is taken as the target id as it stands, with no
        /// lookup in the map.
        /// </summary>
        public string ImplicitNextId { get; set; }
        public string OnErrorRaw { get; set; }
        public string SwitchDefaultRaw { get; set; }
        public IReadOnlyList<string> SwitchCasesRaw { get; set; }
    }

    /// <summary>
    /// Pure graph projection from a pre-read action-graph model, without SDK traversal.
    /// </summary>
    public static class ProjectGraphBuilder
    {
        /// <summary>
        /// Builds project structure from pre-read model.
        /// </summary>
        public static GetProjectStructureResult Build(
            IReadOnlyList<GraphSourceGroup> groups,
            IReadOnlyDictionary<string, string> actionGroupById,
            string startRawTarget,
            string goodEndRawTarget = null,
            string badEndRawTarget = null)
        {
            // A null map acts as an empty one. Every raw target then fails to resolve, so the
            // start and end fields stay null and only implicit links appear.
            var map = actionGroupById ?? new Dictionary<string, string>();
            var result = new GetProjectStructureResult
            {
                Actions = Array.Empty<ActionInfo>(),
                Links = new List<ActionLink>(),
                ResultCode = default(Contracts.Common.ResultCode),
            };

            var start = Resolve(map, startRawTarget);
            result.StartGroupId = start.GroupId;
            result.StartActionId = start.ActionId;
            var goodEnd = Resolve(map, goodEndRawTarget);
            result.GoodEndGroupId = goodEnd.GroupId;
            result.GoodEndActionId = goodEnd.ActionId;
            var badEnd = Resolve(map, badEndRawTarget);
            result.BadEndGroupId = badEnd.GroupId;
            result.BadEndActionId = badEnd.ActionId;

            var nodes = new List<ActionInfo>();
            foreach (var group in groups ?? new List<GraphSourceGroup>())
            {
                var actions = group.Actions ?? new List<GraphSourceAction>();
                for (var index = 0; index < actions.Count; index++)
                {
                    var action = actions[index];
                    nodes.Add(new ActionInfo
                    {
                        ActionId = action.ActionId,
                        GroupId = group.GroupId,
                        Type = action.Type,
                        Action = action.Action,
                        Label = !string.IsNullOrEmpty(action.UserText) ? action.UserText : action.Comment,
                        GroupLabel = group.Label,
                        X = group.X,
                        Y = group.Y,
                        IndexInGroup = index,
                        IsSwitch = action.IsSwitch,
                        Disabled = action.Disabled,
                        Breakpoint = action.Breakpoint,
                        Optional = action.Optional,
                        IsStart = action.ActionId != null && action.ActionId == start.ActionId,
                    });
                    AddLinks(map, group.GroupId, action, result.Links);
                }
            }

            // Must run after the loop, because it needs every link from every group.
            MarkErrorBranch(nodes, result.Links, result.BadEndActionId);
            result.Actions = nodes.ToArray();
            return result;
        }

        private static void AddLinks(IReadOnlyDictionary<string, string> map, string groupId, GraphSourceAction a, List<ActionLink> links)
        {
            if (a.IsSwitch)
            {
                // A switch gets only Default and Case links, and its OnSuccess and OnError fields
                // are ignored. Case numbers follow positions in SwitchCasesRaw. If the second
                // entry is empty it adds no link, but the third entry is still named "Case:2".
                AddLink(map, groupId, a.ActionId, "Default", a.SwitchDefaultRaw, false, links);
                var cases = a.SwitchCasesRaw;
                if (cases != null)
                {
                    for (var index = 0; index < cases.Count; index++)
                    {
                        AddLink(map, groupId, a.ActionId, "Case:" + index, cases[index], false, links);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(a.OnSuccessRaw))
                {
                    AddLink(map, groupId, a.ActionId, "OnSuccess", a.OnSuccessRaw, false, links);
                }
                else if (!string.IsNullOrEmpty(a.ImplicitNextId))
                {
                    // Added directly instead of through AddLink, so the target is not checked
                    // against the map, and it is the only link marked implicit.
                    links.Add(new ActionLink { ActionId = a.ActionId, GroupId = groupId, Branch = "OnSuccess", TargetActionId = a.ImplicitNextId, IsImplicit = true });
                }

                if (!string.IsNullOrEmpty(a.OnErrorRaw))
                {
                    AddLink(map, groupId, a.ActionId, "OnError", a.OnErrorRaw, false, links);
                }
            }
        }

        private static void AddLink(IReadOnlyDictionary<string, string> map, string fromGroup, string fromAction, string branch, string rawTarget, bool isImplicit, List<ActionLink> links)
        {
            // A target that is empty or absent from the map adds no link at all, with no error.
            var resolved = Resolve(map, rawTarget);
            if (resolved.ActionId == null)
            {
                return;
            }

            links.Add(new ActionLink { ActionId = fromAction, GroupId = fromGroup, Branch = branch, TargetActionId = resolved.ActionId, IsImplicit = isImplicit });
        }

        private static (string GroupId, string ActionId) Resolve(IReadOnlyDictionary<string, string> map, string rawTarget)
        {
            if (string.IsNullOrEmpty(rawTarget))
            {
                return (null, null);
            }

            // Splitting into at most two parts keeps only the text after the first '|'. For
            // example, "g1|a7" gives "a7", a plain "a7" stays "a7", and "g|a|b" gives "a|b". The
            // group always comes from the map, never from the text before the '|'.
            var parts = rawTarget.Split(new[] { '|' }, 2);
            var targetId = parts.Length == 2 ? parts[1] : parts[0];
            if (!map.TryGetValue(targetId, out var g))
            {
                return (null, null);
            }

            return (g, targetId);
        }

        private static void MarkErrorBranch(List<ActionInfo> nodes, List<ActionLink> links, string badEndActionId)
        {
            // Maps each source action id to the targets of its non-error links: OnSuccess
            // (explicit or implicit), Default and the cases.
            var success = new Dictionary<string, List<string>>();
            var roots = new List<string>();
            if (badEndActionId != null)
            {
                roots.Add(badEndActionId);
            }

            foreach (var link in links)
            {
                if (link.TargetActionId == null)
                {
                    continue;
                }

                // Error links start a search and are not followed as edges, so reaching an action
                // only through an error link does not extend past that action. Links from an
                // action without an id are never followed, since no search reaches such an action.
                if (link.Branch == "OnError")
                {
                    roots.Add(link.TargetActionId);
                }
                else if (link.ActionId != null)
                {
                    if (!success.TryGetValue(link.ActionId, out var l))
                    {
                        success[link.ActionId] = l = new List<string>();
                    }

                    l.Add(link.TargetActionId);
                }
            }

            // Because seen is filled as ids are enqueued, a duplicated root or a cycle among
            // success links is visited only once, so the search ends.
            var seen = new HashSet<string>();
            var queue = new Queue<string>();
            foreach (var root in roots)
            {
                if (seen.Add(root))
                {
                    queue.Enqueue(root);
                }
            }

            while (queue.Count > 0)
            {
                var id = queue.Dequeue();
                // An action with no outgoing non-error links ends its path here.
                if (success.TryGetValue(id, out var succs))
                {
                    foreach (var succ in succs)
                    {
                        if (seen.Add(succ))
                        {
                            queue.Enqueue(succ);
                        }
                    }
                }
            }

            // Nothing is reachable when there is no bad end and no error link, so no node changes.
            if (seen.Count == 0)
            {
                return;
            }

            foreach (var node in nodes)
            {
                // A node whose id never appears in the search keeps OnErrorPath false, and so does
                // a node with a null id.
                if (seen.Contains(node.ActionId))
                {
                    node.OnErrorPath = true;
                }
            }
        }
    }
}
