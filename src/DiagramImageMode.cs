/*
 * Two values, Full and Visible, naming diagram image modes.
 */
namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public enum DiagramImageMode
    {
        Full,
        Visible
    }
}
