// Stand-in for WPF's System.Windows.Media.Media3D.Point3D (PresentationCore is absent from Mono):
// only the members the trigonometric library uses.
namespace System.Windows.Media.Media3D
{
    /// <summary>
    /// Unlike WPF's Equals, a NaN coordinate never matches here.
    /// </summary>
    public struct Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public static bool operator ==(Point3D a, Point3D b)
        {
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        }

        public static bool operator !=(Point3D a, Point3D b)
        {
            return !(a == b);
        }

        public override bool Equals(object o)
        {
            return o is Point3D && (Point3D)o == this;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
        }
    }
}
