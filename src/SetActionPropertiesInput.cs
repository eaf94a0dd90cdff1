using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    /// <summary>
    /// Свойства действия проекта. Только явно заданные поля меняются,
    /// остальные остаются как есть. Для сброса комментария передайте пустую строку.
    /// </summary>
    public class SetActionPropertiesInput : InputBase
    {
        /// <summary>
        /// Route-managed ids that select the action to change.
        /// </summary>
        [Contracts.OpenApi.RouteManagedAttribute]
        public string ActionId { get; set; }

        [Contracts.OpenApi.RouteManagedAttribute]
        public string GroupId { get; set; }

        /// <summary>
        /// The nullable flags change only when non-null, and null leaves the current value.
        /// </summary>
        public bool? Disabled { get; set; }

        public bool? Breakpoint { get; set; }

        public bool? Optional { get; set; }

        /// <summary>
        /// A null Comment keeps the current comment, while an empty string clears it.
        /// </summary>
        public string Comment { get; set; }
    }
}
