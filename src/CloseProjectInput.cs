/*
 * Request to close the open project, optionally discarding unsaved changes.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class CloseProjectInput : InputBase
{
    public bool DiscardUnsavedChanges { get; set; }
}
