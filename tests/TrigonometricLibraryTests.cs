/*
 * Checks the library's geometry, filter, speed and time helpers against cases whose answer is
 * worked out by hand. Most tests place a tag at a known point, compute each station's exact
 * distance to it, and expect the library to return that point to six decimals. The filter tests
 * trace one or two steps of the arithmetic in their comments or expected values. No state is
 * shared: each test builds its own filter state, speed table or points.
 */
using System;
using System.Windows;
using System.Windows.Media.Media3D;
using dradevel.TrigonometricLibrary;
using Xunit;
using F = dradevel.TrigonometricLibrary.positionCalculationFunction;

namespace LampConfTool.Tests
{
    public class TrigonometricLibraryTests
    {
        [Fact]
        public void StationsGiveTagPosition()
        {
            // Tag at (2,1): stations (0,0), (4,0), (0,4) measure sqrt5, sqrt5, sqrt13.
            var two = F.CalculatingCoordinate2Point(0, 0, Math.Sqrt(5), 4, 0, Math.Sqrt(5));
            Assert.Equal(F.CircleCrossType.Cross, two.CrossType);
            Assert.Equal(2, two.PointX1, 6);
            // Circles at (0,0) and (4,0), both of radius √5, meet at (2,1) and (2,-1); the test
            // does not fix which crossing is first, so it checks that the two Y values sum to 0
            // and that one of them has magnitude 1.
            Assert.Equal(0, two.PointY1 + two.PointY2, 6);
            Assert.Equal(1, Math.Abs(two.PointY1), 6);

            // The third station (0,4) is √(2²+3²) = √13 from (2,1) but √(2²+5²) = √29 from (2,-1),
            // so only (2,1) fits all three distances.
            var three = F.CalculatingCoordinate3Point(0, 0, Math.Sqrt(5), 4, 0, Math.Sqrt(5), 0, 4, Math.Sqrt(13));
            Assert.Equal(F.CircleCrossType.ThreePoint, three.CrossType);
            Assert.Equal(2, three.PointX, 6);
            Assert.Equal(1, three.PointY, 6);
        }

        [Theory]
        [InlineData(0, 0, 6, 6)]
        [InlineData(0, 6, 6, 0)]
        public void DiagonalCirclesCrossOnTheirCentreLine(double x1, double y1, double x2, double y2)
        {
            // The centres are 6√2 ≈ 8.49 apart, under the radius sum 10, so the circles cross;
            // both diagonal orientations must give (3,3), the midpoint of the centres.
            var c = F.CircleIntersection(x1, y1, 5, x2, y2, 5);
            Assert.Equal(F.CircleCrossType.Cross, c.CrossType);
            Assert.Equal(3, c.PointX, 6);
            Assert.Equal(3, c.PointY, 6);
        }

        [Fact]
        public void DiagonalCirclesApartReportPointsOnEachCircle()
        {
            // The centres are 6√2 ≈ 8.49 apart, beyond the radius sum 3, so there is no crossing;
            // the second point must lie on the radius-1 circle at (0,0) and the first on the
            // radius-2 circle at (6,6).
            var c = F.CircleIntersection(0, 0, 1, 6, 6, 2);
            Assert.Equal(F.CircleCrossType.NoCross, c.CrossType);
            Assert.Equal(2, F.GetTwoPointDistanc(new Point(c.PointX1, c.PointY1), new Point(6, 6)), 6);
            Assert.Equal(1, F.GetTwoPointDistanc(new Point(c.PointX2, c.PointY2), new Point(0, 0)), 6);
        }

        [Fact]
        public void LinesCrossAndAngle()
        {
            var p = new Point();
            // The square's diagonals meet at (1,1); a return of 1 means they cross, and the
            // crossing is written into p by ref.
            Assert.Equal(1, F.getCrossPoint(new Point(0, 0), new Point(2, 2), new Point(0, 2), new Point(2, 0), ref p));
            Assert.Equal(new Point(1, 1), p);
            // The rise and run from (0,0) to (2,2) are equal, so the expected angle is 45 degrees.
            Assert.Equal(45, F.GetAngle(new Point(2, 2), new Point(0, 0)), 6);
        }

        [Fact]
        public void PerpendicularFromSourceStartMeetsFallingSegment()
        {
            // The perpendicular to (1,3)-(3,5) through (1,3) is y = 4 - x; it meets y = 3 - x/2 at (2,2).
            var p = new Point();
            // The segment (0,3)-(4,1) covers x from 0 to 4, so (2,2) lies on it and true is
            // expected.
            Assert.True(F.TwoPointLineCrossFormVertical(new Point(1, 3), new Point(3, 5), new Point(0, 3), new Point(4, 1), ref p));
            Assert.Equal(2, p.X, 6);
            Assert.Equal(2, p.Y, 6);
        }

        [Fact]
        public void ThreePointOrientationKeepsCandidateMatchingThirdDistance()
        {
            // Z = (1,1); its mirror candidate (3,-1) is nearer to C but misses lenCZ.
            var z = F.ThreePointOrientation(new Point(0, 0), new Point(4, 0), new Point(4, -4),
                Math.Sqrt(2), Math.Sqrt(10), Math.Sqrt(34));
            // Check of the inputs: (1,1) is √(3²+1²) = √10 from (4,0) and √(3²+5²) = √34 from
            // (4,-4).
            Assert.Equal(1, z.X, 6);
            Assert.Equal(1, z.Y, 6);
        }

        [Theory]
        [InlineData(4, 0, 0, 0, 4, 4, 1, 2)]     // B has the smallest X
        [InlineData(4, 0, 4, 4, 0, 0, 1, 2)]     // C has the smallest X
        [InlineData(0, 0, 4, 4, 4, 0, 3, 0.5)]   // tag below the line AB
        [InlineData(0, 0, 4, -2, 4, 4, 2, 1)]    // B below A
        public void ThreePointOrientationFindsTag(double ax, double ay, double bx, double by, double cx, double cy, double zx, double zy)
        {
            Point a = new Point(ax, ay), b = new Point(bx, by), c = new Point(cx, cy), z = new Point(zx, zy);
            // Each distance is the length of the vector from the known tag to a station, so each
            // row gives only coordinates; the rows vary which station has the smallest X and which
            // side of AB the tag is on.
            var p = F.ThreePointOrientation(a, b, c, (a - z).Length, (b - z).Length, (c - z).Length);
            Assert.Equal(zx, p.X, 6);
            Assert.Equal(zy, p.Y, 6);
        }

        [Fact]
        public void SeparateSpheresGiveNearestPointOfSmallerSphere()
        {
            // The centres are 10 apart and the radii sum to 7, so the spheres do not meet; the
            // expected (3,0,0) is the point of the radius-3 sphere nearest the other centre.
            var p = ThreeD_positionCalculationFunction.getSpheromeCrossPoint3D(new Point3D(0, 0, 0), new Point3D(10, 0, 0), 3, 4);
            Assert.Equal(new Point3D(3, 0, 0), p);
        }

        [Fact]
        public void KalmanAndMedianFilters()
        {
            var f = new Filtration();
            var info = new Filtration.KalmanInfo();
            f.Init_KalmanInfo(ref info, 0, 10);
            // With gain 0.5 the estimate moves from 0 halfway to 10, giving 5; with gain 1/3 it
            // then moves from 5 by (10-5)/3 to 20/3.
            Assert.Equal(5, f.KalmanFilter(ref info, 10), 6);      // gain 10/20
            Assert.Equal(20.0 / 3, f.KalmanFilter(ref info, 10), 6); // gain 5/15
            // The values 1 to 9 are shuffled; sorted, the middle of nine is 5.
            Assert.Equal(5u, Filtration.MiddleValueFilter(new uint[] { 9, 1, 8, 2, 7, 3, 6, 4, 5 }));
        }

        [Fact]
        public void TwoStateKalmanStep()
        {
            // P = I: A·P·Aᵀ + Q = [[2+q, 1], [1, 1+q]]; gain = P'H / (H P' H + r) is about (1, 0.5),
            // and (I - K·H)·P' leaves P[0,1] about 0 and P[1,1] about 1 + q - 0.5.
            var s = new Filtration.kalman2_state();
            Filtration.kalman2_init(ref s, new double[] { 0, 0 }, new double[,] { { 1, 0 }, { 0, 1 } });
            Filtration.kalman2_filter(ref s, 1);
            // Four decimals, not six, because the expected gain and covariance are only
            // approximate.
            Assert.Equal(1, s.gain[0], 4);
            Assert.Equal(0.5, s.gain[1], 4);
            Assert.Equal(0, s.p[0, 1], 4);
            Assert.Equal(0.5, s.p[1, 1], 4);
        }

        [Fact]
        public void TrimmedMeanOfEqualSamplesIsThatSample()
        {
            var queue = new double[] { 0, 2, 2, 2 };
            // All three non-zero samples are 2, and the 0 in the first slot must not pull the
            // result below 2.
            Assert.Equal(2, Filtration.Filter(ref queue, 2, 4));
        }

        [Fact]
        public void SpeedPerTag()
        {
            var table = new SpeedHashTableClass();
            table.Add(0, "tag", 100000, 1); // first sample only sets the time base
            table.Add(5, "tag", 100002, 2);
            // The second sample is 5 on from the first over 2 time units; 5 / 2 = 2.5, and the
            // expected 9 is 2.5 × 3.6.
            Assert.Equal(9, table.InstantaneousSpeed("tag"), 6);
            Assert.Equal(0, table.AvgSpeed("tag"));
            Assert.Equal(100002u, table.LastUpdateTime("tag"));
            // A tag never added gives 0 from each query instead of throwing.
            Assert.Equal(0u, table.LastUpdateTime("other"));
            Assert.Equal(0, table.AvgSpeed("other"));
            Assert.Equal(0, table.InstantaneousSpeed("other"));
        }

        [Fact]
        public void UnixTimeIsUtcEpochInLocalZone()
        {
            // The expected time is built independently from the epoch, so the test holds in any
            // local time zone; 90000 s is 25 hours after the epoch.
            var expected = DateTimeOffset.FromUnixTimeSeconds(90000).LocalDateTime;
            Assert.Equal(expected, TimeClass.UnixTimeToDateTime(90000));
            Assert.Equal(expected.ToString("yyyy-MM-dd HH:mm:ss"), TimeClass.UnixTimeToDateTimeString(90000));
        }
    }
}
