namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    using System.Collections.Generic;
    using CyneRex.PublicApi.Contracts.Common;

    /// <summary>
    /// Input for adding several project settings in one operation.
    /// </summary>
    public class AddInputSettingsInput : InputBase
    {
        /// <summary>
        /// Ordered settings.
        /// </summary>
        public IList<InputSettingDefinition> Settings { get; set; }
    }

    /// <summary>
    /// Input for adding several Google spreadsheet bindings in one operation.
    /// </summary>
    public class AddGoogleSpreadsheetsInput : InputBase
    {
        /// <summary>
        /// Ordered Google spreadsheet bindings.
        /// </summary>
        public IList<GoogleSpreadsheetDefinition> GoogleSpreadsheets { get; set; }
    }

    /// <summary>
    /// Result of a batch operation.
    /// </summary>
    public class AddGoogleSpreadsheetsResult : ResultBase
    {
        /// <summary>
        /// Per-item outcomes.
        /// </summary>
        public IList<BatchItemOutcome> Items { get; set; }
    }
}
