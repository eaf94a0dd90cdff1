/*
 * Result of adding a table column; ColumnName reports the resulting column's name.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddTableColumnResult : ResultBase
{
    public string ColumnName { get; set; }
}
