/*
 * Adds no fields beyond those inherited from ResultBase.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetVariableValueResult : ResultBase
    {
    }
}
