/*
 * Four execution states, from NotStarted through Executing to Success or Fail.
 */
namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public enum ExecuteActionStatus
    {
        NotStarted,
        Executing,
        Success,
        Fail
    }
}
