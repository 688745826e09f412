/*
 * Console demo that gives the trigonometric library inputs whose answers can be checked by hand.
 * It covers positioning, line geometry, filtering, speed and Unix time, and prints each result.
 */
using System;
using System.Windows;
using System.Windows.Media.Media3D;
using dradevel.TrigonometricLibrary;
using F = dradevel.TrigonometricLibrary.positionCalculationFunction;

namespace TrigonometricExample
{
    class Program
    {
        static void Main()
        {
            // A tag at (2,1) measured from stations (0,0), (4,0) and (0,4).
            double d1 = Math.Sqrt(5), d2 = Math.Sqrt(5), d3 = Math.Sqrt(13);
            // Both circles have radius √5 and their centres are 4 apart, so they meet at (2,1) and
            // (2,−1).
            var circles = F.CircleIntersection(0, 0, d1, 4, 0, d2);
            Console.WriteLine("Two circles: type {0}, points ({1:0.##},{2:0.##}) ({3:0.##},{4:0.##})",
                circles.CrossType, circles.PointX1, circles.PointY1, circles.PointX2, circles.PointY2);
            // Only (2,1) lies √13 from (0,4); (2,−1) lies √29 away, so the third station settles
            // the position.
            var three = F.CalculatingCoordinate3Point(0, 0, d1, 4, 0, d2, 0, 4, d3);
            Console.WriteLine("Three stations: ({0:0.##},{1:0.##})", three.PointX, three.PointY);

            // Lines and angles.
            var cross = new Point();
            // The diagonals of the square from (0,0) to (2,2) cross at (1,1), and the segment
            // (0,0)-(2,2) points at 45° from the x axis.
            F.getCrossPoint(new Point(0, 0), new Point(2, 2), new Point(0, 2), new Point(2, 0), ref cross);
            Console.WriteLine("Lines cross at {0}, angle of (0,0)-(2,2): {1:0.##}°", cross, F.GetAngle(new Point(0, 0), new Point(2, 2)));
            Console.WriteLine("10 at 60° from (0,0): {0}", F.GetLineEndPoint(new Point(0, 0), 10, 60, -1));

            // Two spheres that do not meet: the nearest point of the smaller one.
            var p3 = ThreeD_positionCalculationFunction.getSpheromeCrossPoint3D(new Point3D(0, 0, 0), new Point3D(10, 0, 0), 3, 4);
            // The centres are 10 apart and the radii are 3 and 4; since 3 + 4 = 7 < 10, the
            // spheres do not cross.
            Console.WriteLine("Sphere crossing: ({0},{1},{2})", p3.X, p3.Y, p3.Z);

            // Filters: Kalman on a noisy 10, then the median of nine samples.
            var filtration = new Filtration();
            var kalman = new Filtration.KalmanInfo();
            filtration.Init_KalmanInfo(ref kalman, 0.01, 1);
            double value = 0;
            // The five readings average 10.06.
            foreach (double m in new[] { 10.4, 9.7, 10.2, 9.9, 10.1 })
                value = filtration.KalmanFilter(ref kalman, m);
            Console.WriteLine("Kalman: {0:0.###}", value);
            // Sorted, the nine samples are 1 to 9, so their median is 5.
            Console.WriteLine("Median: {0}", Filtration.MiddleValueFilter(new uint[] { 9, 1, 8, 2, 7, 3, 6, 4, 5 }));

            // Speed of one tag from distances moved between updates.
            var speeds = new SpeedHashTableClass();
            speeds.Add(0, "tag1", 100000, 1);
            speeds.Add(5, "tag1", 100002, 2);
            Console.WriteLine("tag1 speed: {0:0.##}", speeds.InstantaneousSpeed("tag1"));

            // Unix time.
            Console.WriteLine("Unix time 0: {0}", TimeClass.UnixTimeToDateTimeString(0));
        }
    }
}
