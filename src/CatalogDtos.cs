/*
 * Data shapes for the actions catalog, nested as categories holding action types, types holding
 * variants, and variants holding parameters and results. A category can also declare bindings,
 * each with its own DiscriminatorValue, scalar fields and nested arrays whose elements have their
 * own field schemas. Members with initializers start as empty strings or empty lists. Members
 * without one, such as Summary, Bindings, PossibleValues, Example, MinValue and MaxValue, start as
 * null, so readers must allow for null there.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class ActionCategoryDto
{
    public string Tag         { get; set; } = string.Empty;
    public string Title       { get; set; } = string.Empty;
    public string Summary     { get; set; }
    /// <summary>
    /// Unlike Actions this has no initializer, so a category that declares no bindings leaves it
    /// null rather than empty.
    /// </summary>
    public List<BindingDto> Bindings { get; set; }
    /// <summary>
    /// Pairs with BindingDto.DiscriminatorValue on each entry in Bindings; null by default.
    /// </summary>
    public string BindingDiscriminator { get; set; }
    public List<ActionTypeDto> Actions { get; set; } = new List<ActionTypeDto>();
}

public class ActionTypeDto
{
    public string Description { get; set; } = string.Empty;
    public List<ActionVariantDto> Variants { get; set; } = new List<ActionVariantDto>();
}

public class BindingDto
{
    public string Name              { get; set; } = string.Empty;
    public string DiscriminatorValue { get; set; } = string.Empty;
    public string Description       { get; set; }
    public List<BindingFieldDto> Fields { get; set; } = new List<BindingFieldDto>();
    public List<BindingNestedArrayDto> NestedArrays { get; set; } = new List<BindingNestedArrayDto>();
}

public class BindingNestedArrayDto
{
    public string Name           { get; set; } = string.Empty;
    public string Description    { get; set; }
    /// <summary>
    /// A plain bool, so it reads false when the catalog does not set it.
    /// </summary>
    public bool  MinOneRequired  { get; set; }
    public List<BindingFieldDto> ElementFields { get; set; } = new List<BindingFieldDto>();
}

public class ParameterDto
{
    public string Name         { get; set; } = string.Empty;
    public string Kind         { get; set; } = string.Empty;
    public string Description  { get; set; }
    public bool  Required      { get; set; }
    /// <summary>
    /// Null unless the requirement depends on another parameter, in which case it names that
    /// parameter and its triggering values.
    /// </summary>
    public RequiredWhenDto RequiredWhen { get; set; }
    public List<string> PossibleValues { get; set; }
    public string Example      { get; set; }
    public string Format       { get; set; }
    public string DefaultValue { get; set; }
    /// <summary>
    /// Nullable, so an absent bound stays distinct from a bound of zero; MaxValue works the same
    /// way.
    /// </summary>
    public double? MinValue    { get; set; }
    public double? MaxValue    { get; set; }
}

public class RequiredWhenDto
{
    public string ParameterName { get; set; } = string.Empty;
    /// <summary>
    /// Initialized empty, so a condition that lists no values gives an empty list, not null.
    /// </summary>
    public List<string> ValuesThatRequire { get; set; } = new List<string>();
}

public class ResultDto
{
    public string Name        { get; set; } = string.Empty;
    public string Description { get; set; }
}

/// <summary>
/// One variant of an action type: the action name, its parameters and results, and the
/// category bindings it accepts.
/// </summary>
public class ActionVariantDto
{
    public string Action      { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public List<ParameterDto> Parameters { get; set; } = new List<ParameterDto>();
    public List<ResultDto> Results { get; set; } = new List<ResultDto>();
    /// <summary>
    /// Reads 0 when unset, since an int has no null state.
    /// </summary>
    public int    SchemaVersion { get; set; }
    /// <summary>
    /// Null when the variant accepts no binding.
    /// </summary>
    public List<string> AcceptedBindings { get; set; }
}

/// <summary>
/// Schema for one field of a binding.
/// </summary>
public class BindingFieldDto
{
    public string Name         { get; set; } = string.Empty;
    public string Kind         { get; set; } = string.Empty;
    public string Description  { get; set; }
    public bool  Required      { get; set; }
    /// <summary>
    /// No initializer, so this stays null rather than empty when the field has no fixed choices.
    /// </summary>
    public List<string> PossibleValues { get; set; }
    public string Example      { get; set; }
}
