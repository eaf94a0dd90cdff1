using System;

namespace CyneRex.PublicApi.Contracts.OpenApi.Schema;

/// <summary>
/// Describes a property in the published schema.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class OpenApiFieldAttribute : Attribute
{
    public string Description { get; set; }
}
