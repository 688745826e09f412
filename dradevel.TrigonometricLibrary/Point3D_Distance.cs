/*
 * Caches the distance between two 3D points, computed once by
 * ThreeD_positionCalculationFunction.getDistance, and orders instances by it through CompareTo so
 * lists of them sort by distance.
 */
using System;
using System.Windows.Media.Media3D;

namespace dradevel.TrigonometricLibrary
{
    public class Point3D_Distance : IComparable
    {
        public Point3D P1;
        public Point3D P2;
        public double D1;
        public double D2;
        private double Distance;

        public Point3D_Distance(Point3D p1, Point3D p2, double d1, double d2)
        {
            P1 = p1;
            P2 = p2;
            D1 = d1;
            D2 = d2;
            this.Distance = ThreeD_positionCalculationFunction.getDistance(p1, p2);
        }


        public int CompareTo(object obj)
        {
            Point3D_Distance pd = obj as Point3D_Distance;
            // null or any other type throws; later changes to P1 or P2 leave the cached distance
            // as it was.
            if (pd == null)
            {
                throw new ArgumentException("obj is not a Point3D_Distance");
            }
            return this.Distance.CompareTo(pd.Distance);
        }
    }
}
