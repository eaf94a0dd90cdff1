using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    /// <summary>
    /// Состояние блока "Общий Код" после записи.
    /// </summary>
    public class SetSharedCodeResult : ResultBase
    {
        /// <summary>
        /// True when the shared code block did not exist and was created.
        /// </summary>
        public bool BlockCreated { get; set; }
    }
}
