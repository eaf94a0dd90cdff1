/*
 * Empty result type holding only the members inherited from ResultBase.
 */
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SetCursourResult : ResultBase
    {
    }
}
