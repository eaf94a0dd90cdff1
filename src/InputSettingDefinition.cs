/*
 * Describes one input setting by name, default value, type, short and full comment and group.
 * UpdateInputSettingsInput sends a list of these.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class InputSettingDefinition
    {
        public string Name { get; set; }
        public string DefaultValue { get; set; }
        public string Type { get; set; }
        public string ShortComment { get; set; }
        public string Comment { get; set; }
        public string Group { get; set; }
        /// <summary>
        /// Position and size are nullable ints, so each of the four can be left null independently.
        /// </summary>
        public int? X { get; set; }
        public int? Y { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }
    }
}
