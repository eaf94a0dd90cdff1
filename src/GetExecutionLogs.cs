using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Filtering options for <c>get_execution_logs</c>. Callers paginating from the bottom
/// set <see cref="SkipCount"/>.
/// </summary>
public class GetExecutionLogsInput : InputBase
{
    /// <summary>
    /// Number of log rows to omit starting from the most recent end of the log buffer.
    /// Negative or zero is treated as 0 (no skip). The underlying
    /// <c>IRuntimeProject.GetLogs</c> takes a <c>uint</c>; negative inputs are clamped.
    /// </summary>
    public int SkipCount { get; set; }

    /// <summary>
    /// Maximum number of rows to return. Negative clamps to 0.
    /// </summary>
    public int MaxCount { get; set; }

    /// <summary>Minimum log severity to include.</summary>
    public LogLevel LogLevel { get; set; }
}

/// <summary>
/// Filtered rows, already copied out of the engine.
/// </summary>
public class GetExecutionLogsResult : ResultBase
{
    public LogInfo[] Logs { get; set; }
}
