/*
 * Log severities, each a distinct bit (1, 2, 4), so they combine.
 */
namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public enum LogLevel : uint
    {
        Info = (1u << 0),
        Warning = (1u << 1),
        Error = (1u << 2)
    }
}
