/*
 * Declares an empty internal class whose only member is a parameterless constructor.
 */
namespace MISAFEN.Graph
{
    class SolidColorBrush
    {
        public SolidColorBrush()
        {
        }
    }
}
