using System.Collections.Generic;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Wire-shape DTO: one discriminator plus the chosen branch's top-level scalars and
/// array-of-objects parameters (top-level name → list of element dicts).
/// </summary>
public partial class BindingsInput
{
    /// <summary>
    /// Picks which binding branch the remaining fields belong to. It is compared with
    /// BindingDto.DiscriminatorValue.
    /// </summary>
    public string Discriminator { get; set; }

    /// <summary>
    /// Flat name-to-value pairs for the chosen branch's top-level fields. All values travel as
    /// strings.
    /// </summary>
    public IDictionary<string, string> Scalars { get; set; }

    /// <summary>
    /// Keyed by array parameter name. Each element is its own field dictionary, so two elements
    /// give a list of two dictionaries.
    /// </summary>
    public IDictionary<string,
                       IList<IDictionary<string, string>>> NestedArrays { get; set; }
}
