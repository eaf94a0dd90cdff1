/*
 * Pins down how the template catalog becomes DTOs and how those DTOs are read. The projection
 * drops hidden items and resolves texts, TryBuild looks up one action's schema by exact match, and
 * Find scores and cuts search hits that ToWireResult then sends. Small builders make template
 * objects. FileCategory exercises every projected member, and SearchCatalog places "copy" in a
 * different spot for each action, so each match weight shows in the scores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CyneRex.PublicApi.ProjectMaker.CatalogProjection;
using CyneRex.PublicApi.ProjectMaker.Dtos;
using CyneRex.TemplateManipulator.Schema.Model;
using Xunit;

namespace CyneRex.PublicApi.ProjectMaker.Tests;

public class CatalogTests
{
    private static ResourceRef Text(string text) => new() { LiteralText = text };

    /// <summary>
    /// The default description "x" and Text-kind, name-only parameters keep unrelated actions from
    /// matching search terms such as "copy".
    /// </summary>
    private static ActionVariant Variant(string tag, string description = "x", params string[] parameters) =>
        new() { OptionTag = tag, Description = Text(description), Parameters = parameters.Select(p => new ParameterDefinition { Name = p }).ToList() };

    private static ActionType Type(string description, params ActionVariant[] variants) => new() { Description = Text(description), Variants = variants.ToList() };

    /// <summary>
    /// The title is the tag as literal text, so projected titles equal tags.
    /// </summary>
    private static ActionCategory Category(string tag, params ActionType[] types) => new() { Tag = tag, Title = Text(tag), Actions = types.ToList() };

    /// <summary>
    /// The discriminator value is the lower-cased name, e.g. "FromList" gives "fromlist".
    /// </summary>
    private static BindingDefinition Binding(string name) => new() { Name = name, DiscriminatorValue = name.ToLowerInvariant() };

    private static List<ActionCategoryDto> Project(params ActionCategory[] categories) => CatalogProjector.Project(new ActionCatalog { Categories = categories.ToList() });

    /// <summary>
    /// One category covers a hidden type, a hidden parameter, RequiredWhen, a key-only result
    /// description, accepted bindings that include an unknown name, and a binding with a field and
    /// a nested array.
    /// </summary>
    private static ActionCategory FileCategory()
    {
        var write = Variant("WriteFile", "Write lines to a file", "path", "append");
        write.SchemaVersion = 2;
        // Deliberately out of category order (FromList, FromTable, FromSheet), with a name no
        // binding has, so the tests can tell which order each answer keeps.
        write.AcceptedBindings = new List<string> { "FromTable", "Unknown", "FromList" };
        // Parameters[1] is "append"; it becomes a Boolean that is required when path is "log.txt".
        write.Parameters[1].Kind = ValueKind.Boolean;
        write.Parameters[1].RequiredWhen = new RequiredWhenDefinition { ParameterName = "path", ValuesThatRequire = { "log.txt" } };
        write.Parameters.Add(new ParameterDefinition { Name = "legacy", Hidden = true });
        // The description gives only a key, so the projected description is "result.bytes".
        write.Results.Add(new ResultDefinition { Name = "bytes", Description = new ResourceRef { ResourceKey = "result.bytes" } });
        // ReadFile stays as a second variant of the visible type. The OldWrite type is hidden and
        // must vanish.
        var category = Category("File", Type("Files on disk", write, Variant("ReadFile")), new ActionType { Hidden = true, Description = Text("old"), Variants = { Variant("OldWrite") } });
        category.Summary = Text("File actions");
        category.BindingDiscriminator = "source";
        // FromSheet is not accepted by WriteFile, yet the category still lists it.
        category.Bindings.AddRange(new[] { Binding("FromList"), Binding("FromTable"), Binding("FromSheet") });
        category.Bindings[0].Fields.Add(new BindingFieldDefinition { Name = "listName", Kind = ValueKind.Choice, Required = true, PossibleValues = new List<string> { "a", "b" } });
        category.Bindings[0].NestedArrays.Add(new BindingNestedArrayDefinition { Name = "columns", MinOneRequired = true, ElementFields = { new BindingFieldDefinition { Name = "header" } } });
        return category;
    }

    [Fact]
    public void Project_DropsHiddenActionsAndParametersAndResolvesTexts()
    {
        // The hidden OldWrite type is gone, so Assert.Single finds the one visible type.
        var categories = Project(FileCategory(), Category("Wait", Type("Pause", Variant("Sleep", "Wait", "seconds"))));

        Assert.Equal(new[] { "File", "Wait" }, categories.Select(c => c.Tag));
        var file = categories[0];
        Assert.Equal(("File", "File actions", "source"), (file.Title, file.Summary, file.BindingDiscriminator));
        var type = Assert.Single(file.Actions);
        Assert.Equal("Files on disk", type.Description);
        Assert.Equal(new[] { "WriteFile", "ReadFile" }, type.Variants.Select(v => v.Action));
        var write = type.Variants[0];
        Assert.Equal(("Write lines to a file", 2), (write.Description, write.SchemaVersion));
        Assert.Equal(new[] { "path", "append" }, write.Parameters.Select(p => p.Name));
        // Kind is sent as the enum's name, "Boolean", not as a number.
        Assert.Equal(("Boolean", "path"), (write.Parameters[1].Kind, write.Parameters[1].RequiredWhen.ParameterName));
        Assert.Equal(new[] { "log.txt" }, write.Parameters[1].RequiredWhen.ValuesThatRequire);
        Assert.Equal(("bytes", "result.bytes"), (write.Results[0].Name, write.Results[0].Description));
        // Accepted bindings are copied as given, keeping their order and the unknown name.
        Assert.Equal(new[] { "FromTable", "Unknown", "FromList" }, write.AcceptedBindings);
        Assert.Equal(new[] { "FromList", "FromTable", "FromSheet" }, file.Bindings.Select(b => b.Name));
        var field = file.Bindings[0].Fields[0];
        Assert.Equal(("listName", "Choice", true), (field.Name, field.Kind, field.Required));
        Assert.Equal(new[] { "a", "b" }, field.PossibleValues);
        Assert.Equal(("columns", true, "header"), (file.Bindings[0].NestedArrays[0].Name, file.Bindings[0].NestedArrays[0].MinOneRequired, file.Bindings[0].NestedArrays[0].ElementFields[0].Name));
    }

    /// <summary>
    /// The literal wins, the key is the fallback, and with neither the text is the empty string
    /// rather than null.
    /// </summary>
    [Theory]
    [InlineData("literal", "key", "literal")]
    [InlineData(null, "key", "key")]
    [InlineData(null, null, "")]
    public void Project_LiteralTextWinsOverTheResourceKey(string literal, string key, string expected)
    {
        var category = Category("T", Type("t", Variant("A")));
        category.Title = new ResourceRef { LiteralText = literal, ResourceKey = key };

        Assert.Equal(expected, Project(category)[0].Title);
    }

    /// <summary>
    /// Empty template lists project to null, not to empty lists, so they drop out of the answer.
    /// </summary>
    [Fact]
    public void Project_LeavesAbsentBindingsAndSummaryNull()
    {
        var category = Project(Category("T", Type("t", Variant("A"))))[0];

        Assert.Null(category.Bindings);
        Assert.Null(category.Summary);
        Assert.Null(category.Actions[0].Variants[0].AcceptedBindings);
    }

    [Fact]
    public void TryBuild_ReturnsTheActionWithItsAcceptedBindings()
    {
        var schema = CatalogSchema.TryBuild(Project(FileCategory()), "File", "WriteFile");

        Assert.Equal(("File", "WriteFile", "Write lines to a file", "Files on disk", 2, "source"),
            (schema.Type, schema.Action, schema.Description, schema.ActionTypeDescription, schema.SchemaVersion, schema.BindingDiscriminator));
        Assert.Equal(new[] { "path", "append" }, schema.Parameters.Select(p => p.Name));
        Assert.Equal(new[] { "bytes" }, schema.Results.Select(r => r.Name));
        // The schema's accepted list stays verbatim, while the binding bodies are filtered.
        Assert.Equal(new[] { "FromTable", "Unknown", "FromList" }, schema.AcceptedBindings);
        // Category order, unknown names skipped, bindings not accepted left out.
        Assert.Equal(new[] { "FromList", "FromTable" }, schema.Bindings.Select(b => b.Name));
    }

    [Fact]
    public void TryBuild_ComparesExactlyAndSearchesLaterCategoriesWithTheSameTag()
    {
        // Two categories share the tag "File". DeleteFile lives only in the second one, which has
        // no bindings.
        var categories = Project(FileCategory(), Category("File", Type("More files", Variant("DeleteFile", "Delete a file"))));

        var later = CatalogSchema.TryBuild(categories, "File", "DeleteFile");
        // The lookup goes on past the first "File" category without stopping at it.
        Assert.Equal(("Delete a file", "More files"), (later.Description, later.ActionTypeDescription));
        Assert.Null(later.AcceptedBindings);
        Assert.Null(later.Bindings);
        // Tag and action name are matched case-sensitively, and a tag without that action yields
        // null.
        Assert.Null(CatalogSchema.TryBuild(categories, "file", "WriteFile"));
        Assert.Null(CatalogSchema.TryBuild(categories, "File", "writefile"));
        Assert.Null(CatalogSchema.TryBuild(categories, "Wait", "WriteFile"));
        Assert.Throws<ArgumentNullException>(() => CatalogSchema.TryBuild(null, "File", "WriteFile"));
    }

    /// <summary>
    /// "copy" sits in A1's description, CopyNow's name, P1's parameters, B1's type description and
    /// C1's tag. None has no match. C1 has seven parameters, which tests the five-name cap.
    /// </summary>
    private static List<ActionCategoryDto> SearchCatalog() => Project(
        Category("Misc",
            Type("General", Variant("A1", "copy the thing"), Variant("CopyNow"), Variant("P1", "x", "copySource", "copyTarget"), Variant("None")),
            Type("copy helpers", Variant("B1"))),
        Category("copyTools", Type("Tools", Variant("C1", "x", "one", "two", "three", "four", "five", "six", "seven"))));

    [Fact]
    public void Find_RanksHitsAndToWireResultSendsThem()
    {
        var wire = CatalogSearch.ToWireResult(CatalogSearch.Find(SearchCatalog(), "copy", null, 10));

        // Five of the six actions match; None is the one left out.
        Assert.Equal((5, false), (wire.TotalMatches, wire.Truncated));
        // Description and name weigh 3, type description 2, and parameters and tag 1 each, which
        // gives this order.
        Assert.Equal(new[] { "Misc/A1", "Misc/CopyNow", "Misc/B1", "Misc/P1", "copyTools/C1" }, wire.Results.Select(h => h.Type + "/" + h.Action));
        // The type description is sent only on the first hit of each type: P1 and CopyNow share
        // General with A1.
        Assert.Equal(new[] { "General", null, "copy helpers", null, "Tools" }, wire.Results.Select(h => h.ActionTypeDescription));
        // An action without parameters sends a count of 0.
        Assert.Equal(("copy the thing", 0), (wire.Results[0].Description, wire.Results[0].ParameterCount));
        Assert.Equal(new[] { "copySource", "copyTarget" }, wire.Results[3].Parameters);
        // At most five parameter names are sent, with the full count beside them.
        Assert.Equal(new[] { "one", "two", "three", "four", "five" }, wire.Results[4].Parameters);
        Assert.Equal(7, wire.Results[4].ParameterCount);
    }

    [Fact]
    public void Find_WeighsEachPlaceATermIsFoundIn()
    {
        // Commas and runs of spaces separate terms, and "Copy" and "copy" count once. B1 scores 2
        // for "copy" and 2 for "helpers" in its type description, which puts it first.
        var hits = CatalogSearch.Find(SearchCatalog(), "Copy,copy  helpers", null, 10).Hits;

        // description 3, action name 3, type description 2 (+2 for "helpers"), tag 1, parameters 1 however many match.
        Assert.Equal(new[] { "B1:4", "A1:3", "CopyNow:3", "P1:1", "C1:1" }, hits.Select(h => h.Action + ":" + h.Score));
        Assert.Throws<ArgumentNullException>(() => CatalogSearch.Find(null, "copy", null, 10));
    }

    [Fact]
    public void Find_EmptyQueryListsEverythingWithoutParameterNames()
    {
        var wire = CatalogSearch.ToWireResult(CatalogSearch.Find(SearchCatalog(), " ", null, 10));

        // With no query, the Misc actions come out in action-name order (A1, B1, CopyNow, None,
        // P1), followed by copyTools' C1.
        Assert.Equal(new[] { "A1", "B1", "CopyNow", "None", "P1", "C1" }, wire.Results.Select(h => h.Action));
        Assert.All(wire.Results, h => Assert.Null(h.Parameters));
        // Index 4 is P1. Its names are withheld, but its count of 2 is still sent.
        Assert.Equal(2, wire.Results[4].ParameterCount);
    }

    [Fact]
    public void Find_FiltersByTypeIgnoringCase()
    {
        // The type filter matches "copyTools" regardless of case and keeps only C1.
        var result = CatalogSearch.Find(SearchCatalog(), "copy", "COPYTOOLS", 10);

        Assert.Equal(new[] { "C1" }, result.Hits.Select(h => h.Action));
        Assert.Equal(1, result.TotalMatches);
        // An unknown type yields no hits, even when a null query would list everything.
        Assert.Empty(CatalogSearch.Find(SearchCatalog(), null, "ghost", 10).Hits);
    }

    /// <summary>
    /// A limit of 0 falls back to 20 hits. TotalMatches counts all 25 either way, and Truncated is
    /// set only when hits were cut.
    /// </summary>
    [Theory]
    [InlineData(0, 20, true)]
    [InlineData(24, 24, true)]
    [InlineData(25, 25, false)]
    public void Find_CutsAtTheLimitAndCountsPastIt(int maxResults, int returned, bool truncated)
    {
        // The "00" format zero-pads the names, so Act00 to Act24 sort in numeric order.
        var many = Project(Category("Many", Type("t", Enumerable.Range(0, 25).Select(i => Variant("Act" + i.ToString("00"))).ToArray())));

        var wire = CatalogSearch.ToWireResult(CatalogSearch.Find(many, null, null, maxResults));

        Assert.Equal((returned, 25, truncated), (wire.Results.Count, wire.TotalMatches, wire.Truncated));
        Assert.Equal("Act00", wire.Results[0].Action);
    }
}
