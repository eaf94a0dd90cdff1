/*
 * Request whose only field is Path, the location of the project to open.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class OpenProjectInput : InputBase
    {
        public string Path { get; set; }
    }
}
