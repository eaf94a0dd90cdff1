// Stand-in for the editor's template schema model (CyneRex.TemplateManipulator.Schema.Model).
// The editor reads its action templates into this model and hands it to CatalogProjector; here it
// is plain data with only the members CatalogProjector reads, filled by the caller.
using System.Collections.Generic;

namespace CyneRex.TemplateManipulator.Schema.Model;

/// <summary>The whole action catalog, by category.</summary>
public class ActionCatalog
{
    public List<ActionCategory> Categories { get; set; } = new();
}

public class ActionCategory
{
    public string Tag { get; set; } = string.Empty;
    public ResourceRef Title { get; set; } = new();
    public ResourceRef? Summary { get; set; }
    public List<ActionType> Actions { get; set; } = new();
    public List<BindingDefinition> Bindings { get; set; } = new();
    public string? BindingDiscriminator { get; set; }
}

public class ActionType
{
    public bool Hidden { get; set; }
    public ResourceRef Description { get; set; } = new();
    public List<ActionVariant> Variants { get; set; } = new();
}

public class ActionVariant
{
    public string OptionTag { get; set; } = string.Empty;
    public ResourceRef Description { get; set; } = new();
    public List<ParameterDefinition> Parameters { get; set; } = new();
    public List<ResultDefinition> Results { get; set; } = new();
    public int SchemaVersion { get; set; }
    public List<string> AcceptedBindings { get; set; } = new();
}

/// <summary>The kind of value a parameter or binding field takes.</summary>
public enum ValueKind
{
    Text,
    Number,
    Boolean,
    Choice
}

public class ParameterDefinition
{
    public string Name { get; set; } = string.Empty;
    public ValueKind Kind { get; set; }
    public ResourceRef? Description { get; set; }
    public bool Hidden { get; set; }
    public bool Required { get; set; }
    public RequiredWhenDefinition? RequiredWhen { get; set; }
    public List<string>? PossibleValues { get; set; }
    public string? Example { get; set; }
    public string? Format { get; set; }
    public string? DefaultValue { get; set; }
    public double? MinValue { get; set; }
    public double? MaxValue { get; set; }
}

/// <summary>The parameter becomes required when ParameterName takes one of ValuesThatRequire.</summary>
public class RequiredWhenDefinition
{
    public string ParameterName { get; set; } = string.Empty;
    public List<string> ValuesThatRequire { get; set; } = new();
}

public class ResultDefinition
{
    public string Name { get; set; } = string.Empty;
    public ResourceRef? Description { get; set; }
}

public class BindingDefinition
{
    public string Name { get; set; } = string.Empty;
    public string DiscriminatorValue { get; set; } = string.Empty;
    public ResourceRef? Description { get; set; }
    public List<BindingFieldDefinition> Fields { get; set; } = new();
    public List<BindingNestedArrayDefinition> NestedArrays { get; set; } = new();
}

public class BindingFieldDefinition
{
    public string Name { get; set; } = string.Empty;
    public ValueKind Kind { get; set; }
    public ResourceRef? Description { get; set; }
    public bool Required { get; set; }
    public List<string>? PossibleValues { get; set; }
    public string? Example { get; set; }
}

public class BindingNestedArrayDefinition
{
    public string Name { get; set; } = string.Empty;
    public ResourceRef? Description { get; set; }
    public bool MinOneRequired { get; set; }
    public List<BindingFieldDefinition> ElementFields { get; set; } = new();
}

/// <summary>A text given literally or by resource key.</summary>
public class ResourceRef
{
    public string? LiteralText { get; set; }
    public string? ResourceKey { get; set; }
}
