/*
 * Targets an action by ActionId and GroupId, both marked with RouteManagedAttribute. It carries
 * the action's Type and Action strings, string-keyed Parameters and Results maps, and Bindings to
 * tables, lists and Google spreadsheets.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.Contracts.OpenApi.Schema;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateActionInput : InputBase
    {
        [Contracts.OpenApi.RouteManagedAttribute]
        public string ActionId { get; set; }

        [Contracts.OpenApi.RouteManagedAttribute]
        public string GroupId { get; set; }

        public string Type { get; set; }

        public string Action { get; set; }

        /// <summary>
        /// Keys and values are both strings, so every parameter value travels as text.
        /// </summary>
        public IDictionary<string, string> Parameters { get; set; }

        public IDictionary<string, string> Results { get; set; }

        /// <summary>
        /// Биндинги таблиц/списков к действию.
        /// </summary>
        public BindingsInput Bindings { get; set; }
    }
}
