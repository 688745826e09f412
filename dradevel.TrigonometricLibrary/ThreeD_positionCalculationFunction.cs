/*
 * Geometry for locating a point from two spheres, each given by a centre Point3D and a radius.
 * IsSpheromeCross classifies the pair by the distance between centres, and getSpheromeCrossPoint3D
 * uses that class to pick a result. For every class but Same it calls GetNearestPoint3D. That
 * method intersects the straight line through both centres with each sphere via
 * getLineSpheromeCrossPoint3D, pairs the two points from each sphere in all four combinations, and
 * keeps the first pair in Point3D_Distance's own ordering. getDistance supplies the Euclidean
 * distance used in the classification.
 */
using System;
using System.Windows.Media.Media3D;

namespace dradevel.TrigonometricLibrary
{
    public class ThreeD_positionCalculationFunction
    {
        /// <summary>
        /// 返回圆上互相最近的两点
        /// </summary>
        public static Point3D_Distance GetNearestPoint3D(Point3D p1, Point3D p2, double r1, double r2)
        {
            // Both intersections use the same line through p1 and p2, so all four candidate points
            // lie on the line joining the centres.
            Point3D[] re1, re2;
            int ret1, ret2;
            ret1 = getLineSpheromeCrossPoint3D(p1, r1, p1, p2, out re1);
            ret2 = getLineSpheromeCrossPoint3D(p2, r2, p1, p2, out re2);
            // Either call returns -1 only when p1 equals p2, leaving no line; in that case null is
            // returned.
            if (ret1 >= 0 && ret2 >= 0)
            {
                Point3D_Distance[] t = new Point3D_Distance[4];
                t[0] = new Point3D_Distance(re1[0], re2[0], r1, r2);
                t[1] = new Point3D_Distance(re1[0], re2[1], r1, r2);
                t[2] = new Point3D_Distance(re1[1], re2[0], r1, r2);
                t[3] = new Point3D_Distance(re1[1], re2[1], r1, r2);
                // Array.Sort orders the four pairs by Point3D_Distance's own comparison, and t[0]
                // is the first in that order.
                Array.Sort(t);
                return t[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 返回相交点p2的位置
        /// </summary>
        public static Point3D getSpheromeCrossPoint3D(Point3D p1, Point3D p2, double r1, double r2)
        {
            // Starts at the origin, which is returned unchanged for Same, for any unlisted class,
            // or when GetNearestPoint3D gives null.
            Point3D temp = new Point3D();
            switch (IsSpheromeCross(p1, p2, r1, r2))
            {
                case SpheromeCrossType3D.Same:
                    break;
                // NoCross and Cross follow the same path: from the chosen pair, take P2 when D1
                // exceeds D2, otherwise P1, copied coordinate by coordinate.
                case SpheromeCrossType3D.NoCross:
                    Point3D_Distance d = GetNearestPoint3D(p1, p2, r1, r2);
                    if (d != null)
                    {
                        if (d.D1 > d.D2)
                        {
                            temp.X = d.P2.X;
                            temp.Y = d.P2.Y;
                            temp.Z = d.P2.Z;
                        }
                        else
                        {
                            temp.X = d.P1.X;
                            temp.Y = d.P1.Y;
                            temp.Z = d.P1.Z;
                        }
                    }
                    break;
                case SpheromeCrossType3D.Cross:
                    Point3D_Distance dd = GetNearestPoint3D(p1, p2, r1, r2);
                    if (dd != null)
                    {
                        if (dd.D1 > dd.D2)
                        {
                            temp.X = dd.P2.X;
                            temp.Y = dd.P2.Y;
                            temp.Z = dd.P2.Z;
                        }
                        else
                        {
                            temp.X = dd.P1.X;
                            temp.Y = dd.P1.Y;
                            temp.Z = dd.P1.Z;
                        }
                    }
                    break;
                // Tangency takes P1 of the chosen pair without comparing D1 and D2.
                case SpheromeCrossType3D.Tangency:
                    Point3D_Distance ddd = GetNearestPoint3D(p1, p2, r1, r2);
                    if (ddd != null)
                    {
                        temp.X = ddd.P1.X;
                        temp.Y = ddd.P1.Y;
                        temp.Z = ddd.P1.Z;
                    }
                    break;
                default:
                    break;
            }
            return temp;
        }
        /// <summary>
        /// Outcome of IsSpheromeCross; the explicit values fix each member's integer.
        /// </summary>
        public enum SpheromeCrossType3D
        {
            NoCross = 0,
            Tangency = 1,
            Cross = 2,
            Same = 3,
        }
        /// <summary>
        /// Intersects the line through p1 and p2 with a sphere by solving a quadratic along one
        /// changing coordinate, tried as X, then Y, then Z. Returns 0 with two points, or -1 when
        /// p1 equals p2. When the line misses the sphere, the root is taken of a negative number,
        /// so Math.Sqrt yields NaN for those coordinates while 0 is still returned.
        /// </summary>
        public static int getLineSpheromeCrossPoint3D(Point3D centre_of_sphere, double radius, System.Windows.Media.Media3D.Point3D p1, System.Windows.Media.Media3D.Point3D p2, out System.Windows.Media.Media3D.Point3D[] re)
        {
            re = new System.Windows.Media.Media3D.Point3D[2] { new System.Windows.Media.Media3D.Point3D(0, 0, 0), new System.Windows.Media.Media3D.Point3D(0, 0, 0) };
            if (p1.X != p2.X)
            {
                // Writes y = k1·x + b1 and z = k2·x + b2 and substitutes them into (x-cx)² +
                // (y-cy)² + (z-cz)² = r², giving XA·x² + XB·x + XC = 0.
                double k1 = (p2.Y - p1.Y) / (p2.X - p1.X);
                double b1 = p1.Y - k1 * p1.X;
                double k2 = (p2.Z - p1.Z) / (p2.X - p1.X);
                double b2 = p1.Z - k2 * p1.X;

                double XA = 1 + k1 * k1 + k2 * k2;
                double XB = 2 * k1 * (b1 - centre_of_sphere.Y) + 2 * k2 * (b2 - centre_of_sphere.Z) - 2 * centre_of_sphere.X;
                double XC = centre_of_sphere.X * centre_of_sphere.X
                    + (b1 - centre_of_sphere.Y) * (b1 - centre_of_sphere.Y)
                    + (b2 - centre_of_sphere.Z) * (b2 - centre_of_sphere.Z)
                    - radius * radius;


                // Example: centre (0,0,0), radius 5, p1 (0,0,0) and p2 (1,0,0) give k1 = k2 = b1 =
                // b2 = 0, XA 1, XB 0 and XC -25, so the points are (5,0,0) and (-5,0,0).
                re[0].X = ((-XB + Math.Sqrt(XB * XB - 4 * XA * XC)) / (2 * XA));
                re[0].Y = k1 * re[0].X + b1;
                re[0].Z = k2 * re[0].X + b2;

                re[1].X = ((-XB - Math.Sqrt(XB * XB - 4 * XA * XC)) / (2 * XA));
                re[1].Y = k1 * re[1].X + b1;
                re[1].Z = k2 * re[1].X + b2;
                return 0;
            }
            else if (p1.Y != p2.Y)
            {
                // X is fixed at p1.X, so z = k1·y + b1, and the constant X offset from the centre
                // goes into XC.
                double k1 = (p2.Z - p1.Z) / (p2.Y - p1.Y);
                double b1 = p2.Z - k1 * p2.Y;

                double XA = 1 + k1 * k1;
                double XB = 2 * k1 * (b1 - centre_of_sphere.Z) - 2 * centre_of_sphere.Y;
                double XC = centre_of_sphere.Y * centre_of_sphere.Y + (b1 - centre_of_sphere.Z) * (b1 - centre_of_sphere.Z) +
                    (p1.X - centre_of_sphere.X) * (p1.X - centre_of_sphere.X) - radius * radius;


                re[0].X = p1.X;
                re[0].Y = ((-XB + Math.Sqrt(XB * XB - 4 * XA * XC)) / (2 * XA));
                re[0].Z = k1 * re[0].Y + b1;

                re[1].X = p1.X;
                re[1].Y = ((-XB - Math.Sqrt(XB * XB - 4 * XA * XC)) / (2 * XA));
                re[1].Z = k1 * re[1].Y + b1;
                return 0;
            }
            else if (p1.Z != p2.Z)
            {
                // Only Z varies: both points share p1's X and Y and sit above and below the centre
                // in Z by the radius left after the X and Y offsets.
                re[0].X = p1.X;
                re[0].Y = p1.Y;
                re[0].Z = centre_of_sphere.Z + Math.Sqrt(radius * radius - (p1.X - centre_of_sphere.X) * (p1.X - centre_of_sphere.X)
                                                            - (p1.Y - centre_of_sphere.Y) * (p1.Y - centre_of_sphere.Y));

                re[1].X = p1.X;
                re[1].Y = p1.Y;
                re[1].Z = centre_of_sphere.Z - Math.Sqrt(radius * radius - (p1.X - centre_of_sphere.X) * (p1.X - centre_of_sphere.X)
                                                            - (p1.Y - centre_of_sphere.Y) * (p1.Y - centre_of_sphere.Y));
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 计算两点距离，可用于两设备距离，两标签距离
        /// </summary>
        /// <param name="p1">设备1坐标/标签的TOF转化后坐标</param>
        /// <param name="p2">设备2坐标/计算的圆和交点</param>
        /// <returns>距离，单位为设备格式中包含的单位</returns>
        public static double getDistance(Point3D p1, Point3D p2)
        {
            // Plain Euclidean distance with no unit conversion.
            return Math.Sqrt((p2.X - p1.X) * (p2.X - p1.X) + (p2.Y - p1.Y) * (p2.Y - p1.Y) + (p2.Z - p1.Z) * (p2.Z - p1.Z));
        }

        /// <summary>
        /// Order matters: equal centres are tested first, then the strict outside bounds, then a
        /// 0.000001 tolerance for tangency. Example with r1 3 and r2 4: distance 7 is Tangency, 5
        /// is Cross, 8 is NoCross, and 7.0000001 is NoCross because the bound check runs before the
        /// tolerance check.
        /// </summary>
        private static SpheromeCrossType3D IsSpheromeCross(Point3D p1, Point3D p2, double r1, double r2)
        {
            double distance = getDistance(p1, p2);
            // Point3D equality compares coordinates exactly, so centres that differ by any small
            // amount fall through to the distance checks.
            if (p1 == p2)
            {
                return SpheromeCrossType3D.Same;
            }
            else if (distance > r1 + r2 || distance < Math.Abs(r1 - r2))
            {
                return SpheromeCrossType3D.NoCross;
            }
            else if (0.000001 > Math.Abs(distance - r1 - r2) || 0.000001 > Math.Abs(distance - Math.Abs(r1 - r2)))
            {
                return SpheromeCrossType3D.Tangency;
            }
            else
            {
                return SpheromeCrossType3D.Cross;
            }

        }


    }
}
