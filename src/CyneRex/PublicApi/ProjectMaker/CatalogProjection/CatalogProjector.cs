/*
 * Converts a schema-model action catalog into plain DTO lists for the public API. Project maps
 * each category through ProjectCategory, which in turn calls the helpers for action types,
 * variants, parameters, results and bindings. Each helper builds a new DTO and copies its
 * collections with ToList. Hidden action types and hidden parameters are dropped, while results
 * and bindings are not filtered. Every text reference goes through Resolve.
 */
using System.Collections.Generic;
using System.Linq;
using CyneRex.PublicApi.ProjectMaker.Dtos;
using CyneRex.TemplateManipulator.Schema.Model;

namespace CyneRex.PublicApi.ProjectMaker.CatalogProjection;

/// <summary>
/// Проецирует модельный <see cref="ActionCatalog"/> (схема .tmpl) в плоский <see cref="ActionCategoryDto"/>-снимок.
/// Чистая функция без побочных эффектов. Скрытые действия и параметры отфильтровываются.
/// </summary>
public static class CatalogProjector
{
    /// <summary>
    /// Keeps the catalog's category order, and an empty catalog gives an empty list.
    /// </summary>
    public static List<ActionCategoryDto> Project(ActionCatalog catalog) =>
        catalog.Categories.Select(ProjectCategory).ToList();

    /// <summary>
    /// An empty binding list becomes null rather than an empty list, so a null Bindings means the
    /// category declares none.
    /// </summary>
    private static ActionCategoryDto ProjectCategory(ActionCategory c) => new()
    {
        Tag = c.Tag,
        Title = Resolve(c.Title),
        Summary = c.Summary is { } s ? Resolve(s) : null,
        Actions = c.Actions.Where(a => !a.Hidden).Select(ProjectActionType).ToList(),
        Bindings = c.Bindings.Count == 0 ? null : c.Bindings.Select(ProjectBinding).ToList(),
        BindingDiscriminator = c.BindingDiscriminator
    };

    /// <summary>
    /// Every variant is kept, because hiding is applied only to action types and parameters.
    /// </summary>
    private static ActionTypeDto ProjectActionType(ActionType t) => new()
    {
        Description = Resolve(t.Description),
        Variants = t.Variants.Select(ProjectVariant).ToList()
    };

    /// <summary>
    /// The variant's OptionTag becomes the Action name that later lookups match on, and an empty
    /// AcceptedBindings becomes null.
    /// </summary>
    private static ActionVariantDto ProjectVariant(ActionVariant v) => new()
    {
        Action = v.OptionTag,
        Description = Resolve(v.Description),
        Parameters = v.Parameters.Where(p => !p.Hidden).Select(ProjectParameter).ToList(),
        Results = v.Results.Select(ProjectResult).ToList(),
        SchemaVersion = v.SchemaVersion,
        AcceptedBindings = v.AcceptedBindings.Count == 0 ? null : v.AcceptedBindings.ToList()
    };

    /// <summary>
    /// Fields and NestedArrays stay empty lists when there are none, unlike the category-level
    /// Bindings.
    /// </summary>
    private static BindingDto ProjectBinding(BindingDefinition b) => new()
    {
        Name = b.Name,
        DiscriminatorValue = b.DiscriminatorValue,
        Description = b.Description is { } d ? Resolve(d) : null,
        Fields = b.Fields.Select(ProjectBindingField).ToList(),
        NestedArrays = b.NestedArrays.Select(ProjectBindingNestedArray).ToList()
    };

    /// <summary>
    /// The field kind is sent as the enum member's name string.
    /// </summary>
    private static BindingFieldDto ProjectBindingField(BindingFieldDefinition f) => new()
    {
        Name = f.Name,
        Kind = f.Kind.ToString(),
        Description = f.Description is { } d ? Resolve(d) : null,
        Required = f.Required,
        PossibleValues = f.PossibleValues is { } pv ? pv.ToList() : null,
        Example = f.Example
    };

    private static BindingNestedArrayDto ProjectBindingNestedArray(BindingNestedArrayDefinition n) => new()
    {
        Name = n.Name,
        Description = n.Description is { } d ? Resolve(d) : null,
        MinOneRequired = n.MinOneRequired,
        ElementFields = n.ElementFields.Select(ProjectBindingField).ToList()
    };

    /// <summary>
    /// RequiredWhen is rebuilt with its own copy of the value list, and the format, default and
    /// bounds pass through unchanged.
    /// </summary>
    private static ParameterDto ProjectParameter(ParameterDefinition p) => new()
    {
        Name = p.Name,
        Kind = p.Kind.ToString(),
        Description = p.Description is { } d ? Resolve(d) : null,
        Required = p.Required,
        RequiredWhen = p.RequiredWhen is { } rw ? new RequiredWhenDto
        {
            ParameterName = rw.ParameterName,
            ValuesThatRequire = rw.ValuesThatRequire.ToList()
        } : null,
        PossibleValues = p.PossibleValues is { } v ? v.ToList() : null,
        Example = p.Example,
        Format = p.Format,
        DefaultValue = p.DefaultValue,
        MinValue = p.MinValue,
        MaxValue = p.MaxValue
    };

    private static ResultDto ProjectResult(ResultDefinition r) => new()
    {
        Name = r.Name,
        Description = r.Description is { } d ? Resolve(d) : null
    };

    /// <summary>
    /// Literal text wins over the key. For example, literal "Save" with key "k" gives "Save", a key
    /// alone gives "k", and neither gives an empty string.
    /// </summary>
    private static string Resolve(ResourceRef r) => r.LiteralText ?? r.ResourceKey ?? string.Empty;
}
