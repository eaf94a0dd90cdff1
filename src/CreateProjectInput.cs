/*
 * Request to create a project; it carries no fields beyond InputBase.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class CreateProjectInput : InputBase
{
}
