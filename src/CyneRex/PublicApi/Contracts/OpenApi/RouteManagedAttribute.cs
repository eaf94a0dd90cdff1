using System;

namespace CyneRex.PublicApi.Contracts.OpenApi;

/// <summary>
/// Marks an input property whose value travels in the route rather than in the body.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class RouteManagedAttribute : Attribute
{
}
