// Stand-in for WPF's System.Windows.Media.PointCollection (PresentationCore is absent from Mono):
// a list of points made from a sequence, as the trigonometric library uses it.
using System.Collections.Generic;

namespace System.Windows.Media
{
    public sealed class PointCollection : List<Point>
    {
        public PointCollection(IEnumerable<Point> points) : base(points)
        {
        }
    }
}
