using System.Collections.Generic;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Request body for <c>add_list</c>, <c>get_lists</c>, and bulk list ingestion.
///
/// <para>Field catalogue for the Add grid (maps to <c>IProjectMaker.addList</c> and <c>list.*</c> setters):</para>
/// <list type="bullet">
///   <item><see cref="Name"/> — required, unique list name.</item>
///   <item><see cref="NewName"/> — null/empty keeps <see cref="Name"/> on Add; any
///         non-empty value renames. On <c>get_lists</c> / <c>add_list</c> responses, the
///         server returns the raw engine name here and leaves <see cref="Name"/>
///         null so callers can diff the two without a <c>SetName</c> round-trip.</item>
///   <item><see cref="DefaultItems"/> — multi-line wire param; expanded into one
///         <c>addItem</c> per line during ingestion. Not stored on the server object.</item>
///   <item><see cref="Splitter"/> — item separator string (default newline).</item>
///   <item><see cref="SplitterType"/> — literal vs. regex; applied after <see cref="Splitter"/>.</item>
///   <item><see cref="BindToFile"/> — link list to external file on disk.</item>
///   <item><see cref="SyncWithFile"/> — reload from <see cref="BindedFile"/> on project open.</item>
///   <item><see cref="BindedFile"/> — path written when <see cref="Splitter"/> or <see cref="SplitterType"/> is set on a bound list.</item>
///   <item><see cref="LeaveBlankFile"/> — truncate the bound file when saving.</item>
/// </list>
/// </summary>
public class ListDefinition
{
    /// <summary>Required: identifies existing list on edit/remove; creates new list on add.</summary>
    public string Name { get; set; }

    /// <summary>Rename only (non-empty); null/empty on Add or when keeping <see cref="Name"/>.</summary>
    public string NewName { get; set; }

    /// <summary>Item separator in source text (default newline).</summary>
    public string Splitter { get; set; }

    /// <summary>Literal vs. regex mode for <see cref="Splitter"/>.</summary>
    public string SplitterType { get; set; }

    /// <summary>True binds this list to file path in <see cref="BindedFile"/>.</summary>
    public bool? BindToFile { get; set; }

    /// <summary>Reload from file on project open (pairs with <see cref="BindedFile"/>).</summary>
    public bool? SyncWithFile { get; set; }

    /// <summary>File path; written when bound list content is saved with non-default splitter settings.</summary>
    public string BindedFile { get; set; }

    /// <summary>Truncate bound file on save (when bound).</summary>
    public bool? LeaveBlankFile { get; set; }

    /// <summary>
    /// Plain item strings, one per entry. On ingestion each one becomes a separate added item.
    /// </summary>
    public IList<string> DefaultItems { get; set; }
}
