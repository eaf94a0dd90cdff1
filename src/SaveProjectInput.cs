using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    /// <summary>
    /// Request to save the project, optionally to a different Path.
    /// </summary>
    public class SaveProjectInput : InputBase
    {
        /// <summary>
        /// Куда сохранять. Если не задано, сохраняет по текущему пути проекта.
        /// </summary>
        public string Path { get; set; }
    }
}
