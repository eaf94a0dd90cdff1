namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    using System.Collections.Generic;
    using CyneRex.PublicApi.Contracts.Common;

    /// <summary>
    /// Action-level snapshot for the executor to operate with.
    /// </summary>
    public class ActionInfo
    {
        /// <summary>
        /// Action id.
        /// </summary>
        public string ActionId { get; set; }

        /// <summary>
        /// Group id.
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// Action type name.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Branch name.
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// Action label/comment.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Containing group label.
        /// </summary>
        public string GroupLabel { get; set; }

        /// <summary>
        /// Container X.
        /// </summary>
        public int X { get; set; }

        /// <summary>
        /// Container Y.
        /// </summary>
        public int Y { get; set; }

        /// <summary>
        /// Position inside group.
        /// </summary>
        public int IndexInGroup { get; set; }

        /// <summary>
        /// Whether this is a switch action.
        /// </summary>
        public bool IsSwitch { get; set; }

        /// <summary>
        /// Disabled flag.
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// Breakpoint flag.
        /// </summary>
        public bool Breakpoint { get; set; }

        /// <summary>
        /// Optional flag.
        /// </summary>
        public bool Optional { get; set; }

        /// <summary>
        /// Start flag.
        /// </summary>
        public bool IsStart { get; set; }

        /// <summary>
        /// Whether the action is reachable from the configured BadEnd or from an OnError branch.
        /// </summary>
        public bool OnErrorPath { get; set; }
    }

    /// <summary>
    /// Action link inside action graph.
    /// </summary>
    public class ActionLink
    {
        /// <summary>
        /// Source action id.
        /// </summary>
        public string ActionId { get; set; }

        /// <summary>
        /// Source group id.
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// Branch name.
        /// </summary>
        public string Branch { get; set; }

        /// <summary>
        /// Target action id.
        /// </summary>
        public string TargetActionId { get; set; }

        /// <summary>
        /// Whether the link is implicit because SuccesLink is empty.
        /// </summary>
        public bool IsImplicit { get; set; }
    }

    /// <summary>
    /// Reference to an action inside a group.
    /// </summary>
    public class ActionRef
    {
        /// <summary>
        /// Group id.
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// Action id.
        /// </summary>
        public string ActionId { get; set; }
    }

    /// <summary>
    /// Input for AddAction operation.
    /// </summary>
    public class AddActionInput : InputBase
    {
        /// <summary>
        /// Full action type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Branch to select.
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// Parameter values by name.
        /// </summary>
        public IDictionary<string, string> Parameters { get; set; }

        /// <summary>
        /// Result variables by name.
        /// </summary>
        public IDictionary<string, string> Results { get; set; }

        /// <summary>
        /// Bind to declared input/output setting names.
        /// </summary>
        public BindingsInput Bindings { get; set; }

        /// <summary>
        /// Group to add action into.
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// Action after which the new action should be inserted.
        /// </summary>
        public string AfterActionId { get; set; }

        /// <summary>
        /// Group container X.
        /// </summary>
        public int? X { get; set; }

        /// <summary>
        /// Group container Y.
        /// </summary>
        public int? Y { get; set; }

        /// <summary>
        /// OnSuccess link spec.
        /// </summary>
        public string SuccesLink { get; set; }

        /// <summary>
        /// OnError link spec.
        /// </summary>
        public string FailLink { get; set; }
    }

    /// <summary>
    /// Result of AddAction operation.
    /// </summary>
    public class AddActionResult : Contracts.Common.ResultBase, IValidationErrorCarrier, ILayoutConflictCarrier
    {
        /// <summary>
        /// Created action id.
        /// </summary>
        public string ActionId { get; set; }

        /// <summary>
        /// Target group id.
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// Structured semantic validation errors.
        /// </summary>
        public IList<ValidationErrorDto> ValidationErrors { get; set; }

        /// <summary>
        /// Structured group-placement conflicts.
        /// </summary>
        public IList<LayoutConflictDto> LayoutConflicts { get; set; }

        /// <summary>
        /// Group-placement conflicts as seen through the carrier interface.
        /// </summary>
        IList<LayoutConflictDto> ILayoutConflictCarrier.LayoutConflicts => LayoutConflicts;
    }
}
