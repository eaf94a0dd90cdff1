/*
 * Result reporting whether recording is currently active.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetRecordingResult : ResultBase
{
    public bool IsRecording { get; set; }
}
