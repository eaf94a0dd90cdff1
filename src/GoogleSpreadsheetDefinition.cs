namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Request body for <c>add_google_spreadsheet</c>, <c>get_google_spreadsheets</c>,
/// and bulk spreadsheet ingestion.
///
/// <para>Field catalogue for the Add grid:</para>
/// <list type="bullet">
///   <item><see cref="Name"/> — required, unique spreadsheet name.</item>
///   <item><see cref="NewName"/> — null/empty keeps <see cref="Name"/>; any
///         non-empty value renames. On get/list payloads, raw
///         <c>ProjectGoogleSpreadSheet.Name</c> is returned here while
///         <see cref="Name"/> is forced null (avoids <c>Project.SetName</c>).</item>
///   <item><see cref="BindedURL"/> — Google Sheets URL.</item>
///   <item><see cref="SyncWithGoogle"/> — reload from cloud on project open.</item>
///   <item><see cref="ColSeparator"/> — column split string (default tab).</item>
///   <item><see cref="ColSeparatorType"/> — literal vs regex mode.</item>
///   <item><see cref="RowSeparator"/> — row split string (default newline).</item>
///   <item><see cref="RowSeparatorType"/> — literal vs regex mode.</item>
///   <item><see cref="IsFirstRowContainsHeaders"/> — seed column headers from row 0.</item>
///   <item><see cref="IsUseAtomicAppending"/> — column-level append (Google Sheets only).</item>
///   <item><see cref="IsMemorizePinnedRowsAndCols"/> — keep pinned region (Google Sheets only).</item>
///   <item><see cref="DefaultItems"/> — initial cell values after creation.</item>
/// </list>
/// </summary>
public class GoogleSpreadsheetDefinition
{
    /// <summary>Required: identifies existing sheet on edit/remove; creates new sheet on add.</summary>
    public string Name { get; set; }

    /// <summary>Rename only (non-empty); null/empty on Add or when keeping <see cref="Name"/>.</summary>
    public string NewName { get; set; }

    /// <summary>Google Sheets URL to pull/push cell data from.</summary>
    public string BindedURL { get; set; }

    /// <summary>Reload binded Google Sheet on project open when true.</summary>
    public bool? SyncWithGoogle { get; set; }

    /// <summary>Column separator in the raw sheet string (default tab).</summary>
    public string ColSeparator { get; set; }

    /// <summary>Literal vs regex mode for <see cref="ColSeparator"/>.</summary>
    public string ColSeparatorType { get; set; }

    /// <summary>Row separator in the raw sheet string (default newline).</summary>
    public string RowSeparator { get; set; }

    /// <summary>Literal vs regex mode for <see cref="RowSeparator"/>.</summary>
    public string RowSeparatorType { get; set; }

    /// <summary>True seeds column headers from the first parsed row.</summary>
    public bool? IsFirstRowContainsHeaders { get; set; }

    /// <summary>Google Sheets only (<c>GoogleOAuth2</c>): use <c>+=</c> for column cells.</summary>
    public bool? IsUseAtomicAppending { get; set; }

    /// <summary>Google Sheets only: preserve pinned rows/columns layout.</summary>
    public bool? IsMemorizePinnedRowsAndCols { get; set; }

    /// <summary>
    /// Schema-only: one line per initial cell value. Maps to the raw
    /// <c>addInput</c>/<c>addList</c> parameter that callers may have multi-line;
    /// the grid mapper in <c>ProjectMakerService</c> splits this claim's raw value
    /// directly (no <c>InputUtils.ToList</c>) when building the server request,
    /// so <c>addInput</c> is invoked once per line regardless of splitter type.
    /// </summary>
    public string DefaultItems { get; set; }
}
