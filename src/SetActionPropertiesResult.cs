/*
 * Returns the action's resulting Disabled, Breakpoint, Optional and Comment values.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    /// <summary>
    /// Итоговое состояние свойств действия.
    /// </summary>
    public class SetActionPropertiesResult : ResultBase
    {
        /// <summary>
        /// The three flags are plain bools, not nullable as in SetActionPropertiesInput, so the
        /// result always holds a definite true or false for each.
        /// </summary>
        public bool Disabled { get; set; }

        public bool Breakpoint { get; set; }

        public bool Optional { get; set; }

        public string Comment { get; set; }
    }
}
