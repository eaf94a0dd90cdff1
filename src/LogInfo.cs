using System;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// One row from <c>IRuntimeProject.GetLogs</c>. Captured at call time — there is no
/// live reference back into the engine.
/// </summary>
public class LogInfo
{
    /// <summary>The id of the action that emitted the log; empty when the action is unknown.</summary>
    public string ActionId { get; set; }

    /// <summary>The id of the group containing the action, or empty when the action is not in a group.</summary>
    public string GroupId { get; set; }

    /// <summary>Captured timestamp (UTC).</summary>
    public DateTimeOffset TimeStamp { get; set; }

    /// <summary>Log severity. Maps to <c>Zenno.PCL.Logger.Level</c> via <c>LogLevelConverter</c>.</summary>
    public LogLevel Level { get; set; }

    /// <summary>
    /// The raw log text as captured.
    /// </summary>
    public string Message { get; set; }
}
