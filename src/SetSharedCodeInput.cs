using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    /// <summary>
    /// Код участка в блоке "Общий Код". Только явно заданные поля меняются,
    /// остальные остаются как есть. Для очистки пути передайте пустую строку.
    /// </summary>
    public class SetSharedCodeInput
    {
        /// <summary>
        /// Each field changes only when non-null, and null keeps the current value.
        /// </summary>
        public string Usings { get; set; }

        public string CommonCode { get; set; }

        public bool? LoadCodeFromFile { get; set; }

        /// <summary>
        /// An empty string clears the path, while null keeps it.
        /// </summary>
        public string LocalPath { get; set; }
    }
}
