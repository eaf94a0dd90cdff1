/*
 * Checks the codec that stores an input setting's option list inside its name, as
 * "Name{label:value|...}". It covers writing that form, reading it back, splitting the display
 * name from the bracket content, and each refusal message for values, labels or names the form
 * cannot hold.
 */
using System.Collections.Generic;
using System.Linq;
using CyneRex.PublicApi.ProjectMaker.Dtos;
using CyneRex.PublicApi.ProjectMaker.InputSettings;
using Xunit;

namespace CyneRex.PublicApi.ProjectMaker.Tests;

public class InputSettingNameCodecTests
{
    /// <summary>
    /// Labelled values print as label=value and unlabelled ones as the bare value, so "a:1" in the
    /// output means the colon was not read as a label separator. A null list prints as null.
    /// </summary>
    private static string Describe(IList<InputSettingValue> values) =>
        values == null ? null : string.Join(" ", values.Select(v => v.Label == null ? v.Value : v.Label + "=" + v.Value));

    [Fact]
    public void TryBuildStoredName_WritesWhatParseValuesReadsBack()
    {
        var values = new List<InputSettingValue> { new() { Label = "North", Value = "n" }, new() { Label = "South", Value = "s" } };

        Assert.True(InputSettingNameCodec.TryBuildStoredName("Region", values, true, false, out var stored, out var error));

        Assert.Null(error);
        Assert.Equal("Region{North:n|South:s}", stored);
        Assert.Equal("North=n South=s", Describe(InputSettingNameCodec.ParseValues(stored)));
        Assert.Equal("Region", InputSettingNameCodec.GetDisplayName(stored));

        // A multi-select value may contain a plain space; only ", " is refused.
        Assert.True(InputSettingNameCodec.TryBuildStoredName("Colors", new List<InputSettingValue> { new() { Value = "red" }, new() { Value = "dark blue" } }, false, true, out stored, out _));
        Assert.Equal("Colors{red|dark blue}", stored);
        Assert.Equal("red dark blue", Describe(InputSettingNameCodec.ParseValues(stored)));
    }

    /// <summary>
    /// Labels are read only when every item has a non-empty label and value split by one colon;
    /// otherwise the whole items are taken as values. An unclosed brace gives an empty list, and no
    /// brace gives null.
    /// </summary>
    [Theory]
    [InlineData("Region{a:1|b:2}", "a=1 b=2")]
    [InlineData("Region{a:1|b}", "a:1 b")]
    [InlineData("Region{a:|b:2}", "a: b:2")]
    [InlineData("Region{a:1:x|b:2}", "a:1:x b:2")]
    [InlineData("Region{", "")]
    [InlineData("Region", null)]
    public void ParseValues_ReadsLabelsAllOrNone(string stored, string expected)
    {
        Assert.Equal(expected, Describe(InputSettingNameCodec.ParseValues(stored)));
    }

    /// <summary>
    /// The display name is everything before the last "{", trailing space included. The content
    /// runs from the first "{" to the last "}". A lone "}" is not a section, and null gives an
    /// empty content.
    /// </summary>
    [Theory]
    [InlineData("Region {a|b}", true, "Region ", "a|b")]
    [InlineData("Region", false, "Region", "")]
    [InlineData("Odd}", false, "Odd}", "")]
    [InlineData("A{x}B{y}", true, "A{x}B", "x}B{y")]
    [InlineData(null, false, null, "")]
    public void DisplayNameAndBracketContent(string stored, bool hasBrackets, string displayName, string content)
    {
        Assert.Equal(hasBrackets, InputSettingNameCodec.HasBracketSection(stored));
        Assert.Equal(displayName, InputSettingNameCodec.GetDisplayName(stored));
        Assert.Equal(content, InputSettingNameCodec.GetBracketContent(stored));
    }

    /// <summary>
    /// Each row breaks one rule. An empty label (the trailing ";" in "A;") counts as no label,
    /// which makes the labels mixed, and an empty value is refused the same way.
    /// </summary>
    [Theory]
    [InlineData("", "a", null, true, false, "'name' is required.")]
    [InlineData("Re{gion", "a", null, true, false, "A name cannot contain braces when 'values' is given, because the braces are where the values are stored.")]
    [InlineData("Region}", null, null, true, false, "A name cannot contain braces when 'values' is given, because the braces are where the values are stored.")]
    [InlineData("Region", "a;b", "A;", true, false, "Either every value carries a label or none does: the project stores one option list and cannot mark up part of it.")]
    [InlineData("Region", "a", "A", false, false, "This type shows the value itself, so its values cannot carry labels.")]
    [InlineData("Region", "a;", null, true, false, "Every value needs a non-empty 'value'.")]
    [InlineData("Region", "a|b", null, true, false, "A value cannot contain any of { } | : because those separate the stored option list.")]
    [InlineData("Region", "a:b", null, true, false, "A value cannot contain any of { } | : because those separate the stored option list.")]
    [InlineData("Region", "a}", null, true, false, "A value cannot contain any of { } | : because those separate the stored option list.")]
    [InlineData("Region", "a", "A{", true, false, "A label cannot contain any of { } | : because those separate the stored option list.")]
    [InlineData("Region", "red, blue", null, true, true, "A value of a DropDownMultiSelect cannot contain \", \": that is how the picked values are joined together.")]
    [InlineData("Region", "red", "Red, Blue", true, true, "A label of a DropDownMultiSelect cannot contain \", \": that is how the picked values are joined together.")]
    public void TryBuildStoredName_RefusesWhatItCannotEncode(string name, string values, string labels, bool labelsSupported, bool multiSelect, string expected)
    {
        // Labels pair with values by index, so each row gives the same number of both.
        var labelList = labels?.Split(';');
        var options = values?.Split(';').Select((v, i) => new InputSettingValue { Value = v, Label = labelList?[i] }).ToList();

        Assert.False(InputSettingNameCodec.TryBuildStoredName(name, options, labelsSupported, multiSelect, out var stored, out var error));
        Assert.Null(stored);
        Assert.Equal(expected, error);
    }

    [Fact]
    public void TryBuildStoredName_WithoutValuesWritesThePlainName()
    {
        // A null or empty option list stores the bare name, with no brace section.
        Assert.True(InputSettingNameCodec.TryBuildStoredName("Region", null, false, false, out var stored, out _));
        Assert.Equal("Region", stored);
        Assert.True(InputSettingNameCodec.TryBuildStoredName("Region", new List<InputSettingValue>(), false, false, out stored, out _));
        Assert.Equal("Region", stored);
        Assert.False(InputSettingNameCodec.HasBracketSection(stored));
    }
}
