/*
 * Gives the name, position and size of one static block. GroupLayoutInfo holds a list of these.
 */
namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class StaticBlockLayoutInfo
    {
        public string Name { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
