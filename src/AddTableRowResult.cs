/*
 * Result of adding a table row; it adds no fields beyond those in ResultBase.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class AddTableRowResult : ResultBase
{
}
