/*
 * Holds a single IsRecording flag and, unlike most inputs, has no InputBase base class.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetRecordingInput
    {
        public bool IsRecording { get; set; }
    }
}
