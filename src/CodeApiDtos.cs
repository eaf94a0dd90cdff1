using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Request envelope carrying an optional fully-qualified .NET type name to dive
/// into. Null/empty means "summarize every public type the installed
/// ZennoPoster bundle ships."
/// </summary>
public class GetCodeApiInput : InputBase
{
    /// <summary>
    /// Fully-qualified type name (e.g. <c>CyneRex.CommandCenter.WebProject</c>).
    /// When set, <see cref="GetCodeApiResult.Type"/> is populated with a deep public
    /// surface of the matching type. When null/empty, only the module + per-module
    /// type-name summaries are returned.
    /// </summary>
    public string TypeName { get; set; }
}

/// <summary>
/// Either the summaries (Sources, Types) or a deep view (Type) is filled, depending on whether a
/// TypeName was sent.
/// </summary>
public class GetCodeApiResult : ResultBase
{
    public List<CodeApiSourceDto>      Sources { get; set; }
    public List<CodeApiTypeSummaryDto> Types   { get; set; }
    /// <summary>
    /// Null unless GetCodeApiInput.TypeName was set.
    /// </summary>
    public CodeApiTypeDto              Type    { get; set; }
}

/// <summary>
/// Identifies one assembly the API surface was read from.
/// </summary>
public class CodeApiSourceDto
{
    public string Assembly { get; set; }
    public string Version { get; set; }
}
