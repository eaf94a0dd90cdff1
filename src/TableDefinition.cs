/*
 * Describes one table for UpdateTablesInput through its Name and NewName, its column, row and CSV
 * separators, its file binding and its format options. The strings and nullable flags can each be
 * left null.
 */
namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class TableDefinition
    {
        public string Name { get; set; }
        public string NewName { get; set; }

        /// <summary>
        /// Each separator string is paired with a separate string holding its type.
        /// </summary>
        public string ColSeparator { get; set; }
        public string ColSeparatorType { get; set; }
        public string RowSeparator { get; set; }
        public string RowSeparatorType { get; set; }
        public string CsvSeparator { get; set; }

        /// <summary>
        /// These flags are nullable bools, so a flag that is not supplied stays null rather than
        /// becoming false.
        /// </summary>
        public bool? IsFirstRowContainsHeaders { get; set; }
        public bool? BindToFile { get; set; }
        public bool? SyncWithFile { get; set; }
        public string BindedFile { get; set; }

        public bool? UseSpecializedFormat { get; set; }
        public bool? LeaveBlankFile { get; set; }
        public bool? TryParseType { get; set; }
        public bool? IsCorrectDisplayInExcel { get; set; }

        public string DefaultItems { get; set; }
    }
}
