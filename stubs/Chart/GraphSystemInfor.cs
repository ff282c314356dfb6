// Stand-in for the chart library ShinkoTechChart, which can't be had here: the program uses
// GraphSystemInfor only as the type of a field that nothing reads.
namespace ShinkoTechChart
{
    public class GraphSystemInfor
    {
    }
}
