using System;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetProjectInfoInput : InputBase
{
}

public class GetProjectInfoResult : ResultBase
{
    /// <summary>
    /// A .NET Version, serialized in its dotted form.
    /// </summary>
    public Version ZennoPosterVersion { get; set; }

    public string ProjectName { get; set; }

    public string ProjectPath { get; set; }

    public string ProjectId { get; set; }

    /// <summary>
    /// Oldest engine version this project declares it needs.
    /// </summary>
    public Version ProjectMinVersion { get; set; }

    public DateTimeOffset LastModified { get; set; }

    public bool IsZDroid { get; set; }

    public bool IsRealPhone { get; set; }

    /// <summary>
    /// True while edits are pending. CloseProjectInput.DiscardUnsavedChanges decides whether they
    /// are dropped.
    /// </summary>
    public bool HasUnsavedChanges { get; set; }

    /// <summary>
    /// Lower-case hex SHA-256 of the on-disk project file. Null when no project is
    /// open or the file disappeared between <see cref="ProjectName"/> resolution and
    /// the read. Computed cheaply on every call; consumers compare across fetches to
    /// detect external edits or a project switch.
    /// </summary>
    public string FileHash { get; set; }

    /// <summary>
    /// <c>FileInfo.Length</c> in bytes of the on-disk project file. Null means "couldn't
    /// stat" — pair this with <see cref="FileHash"/> when both fields help disambiguate
    /// "fast read failed" from "file really is empty."
    /// </summary>
    public long? FileSizeBytes { get; set; }

    /// <summary>
    /// <c>FileInfo.LastWriteTimeUtc</c> stamp paired with <see cref="FileHash"/> and
    /// <see cref="FileSizeBytes"/> as the consumer's invalidation token. Null on stat
    /// failure.
    /// </summary>
    public DateTime? LastWriteTimeUtc { get; set; }
}
