/*
 * Declares an asynchronous contract for working with projects: editing actions and groups, reading
 * project data, creating, opening, saving and closing projects, executing actions and reading
 * their status and logs, and managing resources and layout. Every operation returns a Task of a
 * result type named after it and takes a CancellationToken as its last parameter. Most operations
 * also take one input object. Some reads, such as GetLists or GetCursor, take only the token. The
 * interface holds no state and links no call to another, so each method stands as a separate
 * request with its own result.
 */
using System.Threading.Tasks;
using CyneRex.PublicApi.ProjectMaker.Dtos;

namespace CyneRex.PublicApi.ProjectMaker
{
    /// <summary>
    /// Adding a member breaks every existing implementer, since each member here has no default
    /// body and must be implemented.
    /// </summary>
    public interface INeuroBotIntegration
    {
        /// <summary>
        /// This call takes only the cancellation token, as do GetActionsCatalog, GetCursor,
        /// GetLastError, Ping and the parameterless Get calls further down.
        /// </summary>
        Task<GetProductVersionResult> GetProductVersion(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// From here through MoveActionsToGroup, each edit to actions or groups takes one input
        /// object of its own type and returns a result type named after the method.
        /// </summary>
        Task<AddActionResult> AddAction(AddActionInput input, System.Threading.CancellationToken cancellationToken);
        Task<UpdateActionResult> UpdateAction(UpdateActionInput input, System.Threading.CancellationToken cancellationToken);
        Task<RemoveActionResult> RemoveAction(RemoveActionInput input, System.Threading.CancellationToken cancellationToken);
        Task<RenameActionResult> RenameAction(RenameActionInput input, System.Threading.CancellationToken cancellationToken);
        Task<RenameGroupResult> RenameGroup(RenameGroupInput input, System.Threading.CancellationToken cancellationToken);
        Task<MoveActionsToGroupResult> MoveActionsToGroup(MoveActionsToGroupInput input, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Of the seven calls from GetProjectInfo through GetCodeApi, only GetActionsCatalog needs
        /// no input object.
        /// </summary>
        Task<GetProjectInfoResult> GetProjectInfo(GetProjectInfoInput input, System.Threading.CancellationToken cancellationToken);
        Task<GetProjectStructureResult> GetProjectStructure(GetProjectStructureInput input, System.Threading.CancellationToken cancellationToken);
        Task<GetDiagramImageResult> GetDiagramImage(GetDiagramImageInput input, System.Threading.CancellationToken cancellationToken);
        Task<GetActionsCatalogResult> GetActionsCatalog(System.Threading.CancellationToken cancellationToken);
        Task<FindActionsResult> FindActions(FindActionsInput input, System.Threading.CancellationToken cancellationToken);
        Task<GetActionSchemaResult> GetActionSchema(GetActionSchemaInput input, System.Threading.CancellationToken cancellationToken);
        Task<GetCodeApiResult> GetCodeApi(GetCodeApiInput input, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Each of the six project lifecycle calls takes its own input object, and nothing in the
        /// signatures ties opening, saving or closing to one another.
        /// </summary>
        Task<StartProjectResult> StartProject(StartProjectInput input, System.Threading.CancellationToken cancellationToken);
        Task<StopProjectResult> StopProject(StopProjectInput input, System.Threading.CancellationToken cancellationToken);
        Task<CreateProjectResult> CreateProject(CreateProjectInput input, System.Threading.CancellationToken cancellationToken);
        Task<SaveProjectResult> SaveProject(SaveProjectInput input, System.Threading.CancellationToken cancellationToken);
        Task<OpenProjectResult> OpenProject(OpenProjectInput input, System.Threading.CancellationToken cancellationToken);
        Task<CloseProjectResult> CloseProject(CloseProjectInput input, System.Threading.CancellationToken cancellationToken);

        Task<GetActionDetailsResult> GetActionDetails(GetActionDetailsInput input, System.Threading.CancellationToken cancellationToken);
        Task<GetCursourResult> GetCursor(System.Threading.CancellationToken cancellationToken);
        Task<SetCursourResult> SetCursor(SetCursorInput input, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Starting an action and reading its status are separate calls, and the
        /// ExecuteActionStatus enum in the same namespace lists NotStarted, Executing, Success and
        /// Fail.
        /// </summary>
        Task<ExecuteActionResult> ExecuteAction(ExecuteActionInput input, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// The input and result types drop the Get prefix that the method name carries.
        /// </summary>
        Task<ExecuteActionStatusResult> GetExecuteActionStatus(ExecuteActionStatusInput input, System.Threading.CancellationToken cancellationToken);
        Task<GetLastErrorResult> GetLastError(System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Unlike GetLastError, this call takes an input object, and the LogLevel enum nearby gives
        /// the bit values 1, 2 and 4, which can be combined.
        /// </summary>
        Task<GetExecutionLogsResult> GetExecutionLogs(GetExecutionLogsInput input, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Ping takes nothing but the token.
        /// </summary>
        Task<PingResult> Ping(System.Threading.CancellationToken cancellationToken);

        // Resource services CRUD methods
        Task<GetListsResult> GetLists(System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Lists, tables, Google spreadsheets and variables each follow the same four-call shape: a
        /// parameterless Get, then Add, Update and Remove, each taking its own input object.
        /// </summary>
        Task<AddListsResult> AddLists(AddListsInput input, System.Threading.CancellationToken cancellationToken);
        Task<UpdateListsResult> UpdateLists(UpdateListsInput input, System.Threading.CancellationToken cancellationToken);
        Task<RemoveListsResult> RemoveLists(RemoveListsInput input, System.Threading.CancellationToken cancellationToken);

        Task<GetTablesResult> GetTables(System.Threading.CancellationToken cancellationToken);
        Task<AddTablesResult> AddTables(AddTablesInput input, System.Threading.CancellationToken cancellationToken);
        Task<UpdateTablesResult> UpdateTables(UpdateTablesInput input, System.Threading.CancellationToken cancellationToken);
        Task<RemoveTablesResult> RemoveTables(RemoveTablesInput input, System.Threading.CancellationToken cancellationToken);

        Task<GetGoogleSpreadsheetsResult> GetGoogleSpreadsheets(System.Threading.CancellationToken cancellationToken);
        Task<AddGoogleSpreadsheetsResult> AddGoogleSpreadsheets(AddGoogleSpreadsheetsInput input, System.Threading.CancellationToken cancellationToken);
        Task<UpdateGoogleSpreadsheetsResult> UpdateGoogleSpreadsheets(UpdateGoogleSpreadsheetsInput input, System.Threading.CancellationToken cancellationToken);
        Task<RemoveGoogleSpreadsheetsResult> RemoveGoogleSpreadsheets(RemoveGoogleSpreadsheetsInput input, System.Threading.CancellationToken cancellationToken);

        Task<GetVariablesResult> GetVariables(System.Threading.CancellationToken cancellationToken);
        Task<AddVariablesResult> AddVariables(AddVariablesInput input, System.Threading.CancellationToken cancellationToken);
        Task<UpdateVariablesResult> UpdateVariables(UpdateVariablesInput input, System.Threading.CancellationToken cancellationToken);
        Task<RemoveVariablesResult> RemoveVariables(RemoveVariablesInput input, System.Threading.CancellationToken cancellationToken);

        // Input Settings
        Task<GetInputSettingsResult> GetInputSettings(System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Input settings extend the four-call shape with ReorderInputSettings and, separately,
        /// RemoveInputSettingsBlock, each again taking an input object.
        /// </summary>
        Task<AddInputSettingsResult> AddInputSettings(AddInputSettingsInput input, System.Threading.CancellationToken cancellationToken);
        Task<UpdateInputSettingsResult> UpdateInputSettings(UpdateInputSettingsInput input, System.Threading.CancellationToken cancellationToken);
        Task<RemoveInputSettingsResult> RemoveInputSettings(RemoveInputSettingsInput input, System.Threading.CancellationToken cancellationToken);
        Task<ReorderInputSettingsResult> ReorderInputSettings(ReorderInputSettingsInput input, System.Threading.CancellationToken cancellationToken);

        Task<RemoveInputSettingsBlockResult> RemoveInputSettingsBlock(RemoveInputSettingsBlockInput input, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Of the Set calls from here to SetActionProperties, only SetLayout has a matching read,
        /// GetLayout.
        /// </summary>
        Task<SetActionLinksResult> SetActionLinks(SetActionLinksInput input, System.Threading.CancellationToken cancellationToken);

        Task<GetLayoutResult> GetLayout(System.Threading.CancellationToken cancellationToken);
        Task<SetGroupPositionResult> SetGroupPosition(SetGroupPositionInput input, System.Threading.CancellationToken cancellationToken);
        Task<SetLayoutResult> SetLayout(SetLayoutInput input, System.Threading.CancellationToken cancellationToken);
        Task<SetActionPropertiesResult> SetActionProperties(SetActionPropertiesInput input, System.Threading.CancellationToken cancellationToken);
        Task<CopyGroupResult> CopyGroup(CopyGroupInput input, System.Threading.CancellationToken cancellationToken);

        // List items
        Task<GetListItemsResult> GetListItems(GetListItemsInput input, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// GetListItems takes an input object, unlike GetLists above. Only a get and an add are
        /// declared for items.
        /// </summary>
        Task<AddListItemsResult> AddListItems(AddListItemsInput input, System.Threading.CancellationToken cancellationToken);

        // Table columns and rows
        Task<GetTableColumnsResult> GetTableColumns(GetTableColumnsInput input, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Columns and rows each have a get call and an add call. No update or remove call is
        /// declared for them.
        /// </summary>
        Task<AddTableColumnResult> AddTableColumn(AddTableColumnInput input, System.Threading.CancellationToken cancellationToken);
        Task<GetTableRowsResult> GetTableRows(GetTableRowsInput input, System.Threading.CancellationToken cancellationToken);
        Task<AddTableRowResult> AddTableRow(AddTableRowInput input, System.Threading.CancellationToken cancellationToken);

        // Variable value get/set
        Task<GetVariableValueResult> GetVariableValue(GetVariableValueInput input, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// GetVariables takes no input, while this pair reads and writes a value through an input
        /// object.
        /// </summary>
        Task<SetVariableValueResult> SetVariableValue(SetVariableValueInput input, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Recording, shared code and GAC references each pair a parameterless Get with a Set that
        /// takes an input object.
        /// </summary>
        Task<GetRecordingResult> GetRecording(System.Threading.CancellationToken cancellationToken);
        Task<SetRecordingResult> SetRecording(SetRecordingInput input, System.Threading.CancellationToken cancellationToken);

        Task<GetSharedCodeResult> GetSharedCode(System.Threading.CancellationToken cancellationToken);
        Task<SetSharedCodeResult> SetSharedCode(SetSharedCodeInput input, System.Threading.CancellationToken cancellationToken);

        Task<GetGacReferencesResult> GetGacReferences(System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// Like every member, this call is cancelled through the token passed last.
        /// </summary>
        Task<SetGacReferencesResult> SetGacReferences(SetGacReferencesInput input, System.Threading.CancellationToken cancellationToken);
    }
}
