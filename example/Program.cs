// The editor's side of the contract: it reads its catalog and project, hands them to the library's
// helpers and prints each answer as the DTO the call returns.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using CyneRex.PublicApi.ProjectMaker.CatalogProjection;
using CyneRex.PublicApi.ProjectMaker.Dtos;
using CyneRex.PublicApi.ProjectMaker.Graph;
using CyneRex.PublicApi.ProjectMaker.InputSettings;
using CyneRex.PublicApi.ProjectMaker.Layout;
using CyneRex.PublicApi.ProjectMaker.Rendering;
using CyneRex.TemplateManipulator.Schema.Model;

// Builds a ResourceRef that carries literal text only; when the catalog is projected, literal text
// wins over a resource key, so each of these texts comes out as written.
static ResourceRef Text(string text) => new() { LiteralText = text };

// Serializes with the runtime type of result, so the derived DTO's own properties and the
// anonymous object at the end are written in full; result must not be null, because GetType is
// called on it.
static void Print(string call, object result) =>
    Console.WriteLine(call + ":\n" + JsonSerializer.Serialize(result, result.GetType(), new JsonSerializerOptions { WriteIndented = true }) + "\n");

// The action catalog as the editor reads it from its templates.
var catalog = new ActionCatalog
{
    Categories =
    {
        new ActionCategory
        {
            // The tag is the category's identifier: searches return it as Type, and the schema
            // lookup below must match it exactly. Each binding's DiscriminatorValue is the value
            // the "source" field takes to pick that binding.
            Tag = "File",
            Title = Text("Files"),
            BindingDiscriminator = "source",
            Bindings =
            {
                new BindingDefinition
                {
                    // WriteFile lists only FromList in AcceptedBindings, so the schema answer
                    // carries the FromList body and leaves FromTable out.
                    Name = "FromList",
                    DiscriminatorValue = "list",
                    Fields = { new BindingFieldDefinition { Name = "listName", Kind = ValueKind.Text, Required = true } }
                },
                new BindingDefinition { Name = "FromTable", DiscriminatorValue = "table" }
            },
            Actions =
            {
                new ActionType
                {
                    // The type description reaches the answers as ActionTypeDescription. The
                    // hidden legacyEncoding parameter and the hidden OldWrite type below are
                    // dropped by the projection.
                    Description = Text("Work with files on disk"),
                    Variants =
                    {
                        new ActionVariant
                        {
                            OptionTag = "WriteFile",
                            Description = Text("Write lines to a file"),
                            SchemaVersion = 1,
                            AcceptedBindings = { "FromList" },
                            Parameters =
                            {
                                new ParameterDefinition { Name = "path", Kind = ValueKind.Text, Required = true },
                                new ParameterDefinition { Name = "append", Kind = ValueKind.Boolean, DefaultValue = "false" },
                                new ParameterDefinition { Name = "legacyEncoding", Kind = ValueKind.Choice, Hidden = true }
                            },
                            Results = { new ResultDefinition { Name = "bytesWritten" } }
                        }
                    }
                },
                new ActionType { Hidden = true, Description = Text("Old file actions"), Variants = { new ActionVariant { OptionTag = "OldWrite" } } }
            }
        },
        new ActionCategory
        {
            Tag = "Wait",
            Title = new ResourceRef { ResourceKey = "category.wait" },
            Actions =
            {
                new ActionType
                {
                    // The Wait title gives only a resource key, so its projected title is
                    // "category.wait". With no bindings, the projected category's Bindings stays
                    // null.
                    Description = Text("Pause the project"),
                    Variants = { new ActionVariant { OptionTag = "Sleep", Description = Text("Wait some seconds"), Parameters = { new ParameterDefinition { Name = "seconds", Kind = ValueKind.Number, MinValue = 0 } } } }
                }
            }
        }
    }
};

// Projected once; all three catalog calls read the same list.
var categories = CatalogProjector.Project(catalog);
Print("GetActionsCatalog", new GetActionsCatalogResult { Categories = categories });
// Query "file", no type filter, at most 10 hits. Only WriteFile among the visible actions mentions
// it. With the weights the tests use, it scores 3 for the description, 3 for the action name, 2
// for "files" in the type description and 1 for the tag, 9 in all. A query was given, so its
// parameter names are sent.
Print("FindActions", CatalogSearch.ToWireResult(CatalogSearch.Find(categories, "file", null, 10)));
// Type and action are compared exactly. A different case, or a tag with no such action, yields
// null.
Print("GetActionSchema", CatalogSchema.TryBuild(categories, "File", "WriteFile"));

// The open project as the editor reads it: two groups, links given as raw "group|action" targets.
var groups = new List<GraphSourceGroup>
{
    new()
    {
        // Links are raw "group|action" strings. The X and Y values are the group's place on the
        // diagram.
        GroupId = "g1", Label = "Main", X = 0, Y = 0,
        Actions = new List<GraphSourceAction>
        {
            new() { ActionId = "a1", Type = "File", Action = "WriteFile", OnSuccessRaw = "g1|a2", OnErrorRaw = "g2|b2" },
            new() { ActionId = "a2", Type = "Logic", Action = "Switch", IsSwitch = true, SwitchDefaultRaw = "g1|a3", SwitchCasesRaw = new[] { "g2|b1", "g1|a3" } },
            new() { ActionId = "a3", Type = "Wait", Action = "Sleep", ImplicitNextId = "b1" }
        }
    },
    new()
    {
        GroupId = "g2", Label = "Finish", X = 300, Y = 0,
        Actions = new List<GraphSourceAction>
        {
            new() { ActionId = "b1", Type = "Wait", Action = "Sleep", UserText = "Done" },
            new() { ActionId = "b2", Type = "Wait", Action = "Sleep", UserText = "Failed" }
        }
    }
};
// Maps every action id to its group. ToDictionary throws on a repeated key, so action ids must be
// unique across all groups.
var actionGroupById = groups.SelectMany(g => g.Actions.Select(a => (a.ActionId, g.GroupId))).ToDictionary(p => p.ActionId, p => p.GroupId);
// The start target and the bad-end target use the same raw "group|action" form as the links.
Print("GetProjectStructure", ProjectGraphBuilder.Build(groups, actionGroupById, "g1|a1", badEndRawTarget: "g2|b2"));

// Moving group g2 onto group g1.
var rects = new[]
{
    new LayoutRect { Id = "g1", IsGroup = true, X = 0, Y = 0, Width = 200, Height = 150 },
    new LayoutRect { Id = "g2", IsGroup = true, X = 300, Y = 0, Width = 200, Height = 150 },
    new LayoutRect { Id = "note", X = 0, Y = 200, Width = 100, Height = 50 }
};
// If g2 keeps its 200×150 size, the planned place covers x 100–300 and y 100–250. That overlaps g1
// over x 100–200 and y 100–150.
var move = new GroupPosition { GroupId = "g2", X = 100, Y = 100 };
// The answer echoes the requested position. The conflicts are collected into a list because the
// result holds an IList.
Print("SetGroupPosition", new SetGroupPositionResult { X = move.X, Y = move.Y, LayoutConflicts = LayoutPlanner.FindConflicts(rects, new[] { move }).ToList() });

// With no viewport, only Full mode can be drawn. 2000×1000 fitted to a 1280 long side gives scale
// 0.64 and 1280×640 pixels.
var source = new DiagramFrameSource { Content = new DiagramBoundsDto { Width = 2000, Height = 1000 }, Zoom = 1.5f };
// The input is valid, so TryPlan's false return and its error text are not checked here.
DiagramFramePlanner.TryPlan(new GetDiagramImageInput { Mode = DiagramImageMode.Full }, source, out var frame, out _);
Print("GetDiagramImage", frame);

var options = new List<InputSettingValue> { new() { Label = "North", Value = "n" }, new() { Label = "South", Value = "s" } };
// Labels are allowed and this is not a multi-select, so the stored name becomes
// "Region{North:n|South:s}".
InputSettingNameCodec.TryBuildStoredName("Region", options, true, false, out var storedName, out _);
// ParseValues reads the same two labelled options back from the stored name.
Print("AddInputSettings", new { StoredName = storedName, Values = InputSettingNameCodec.ParseValues(storedName) });
