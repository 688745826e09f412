/*
 * Static 2D geometry routines for locating a point from known positions and measured distances or
 * angles: point ordering, segment intersection, two-circle intersection, triangle classification,
 * line-end and angle helpers, and three-circle trilateration. The class keeps no state; every
 * method works only on its arguments, mostly System.Windows.Point values and angles in degrees.
 * CircleIntersection puts the circles in a fixed order with PointSort, solves for crossing or
 * tangent points, and for crossing circles whose centres lie outside each other calls
 * getCrossPoint to place the result on the centre line. CalculatingCoordinate3Point intersects
 * each pair of three circles and hands the six points to CalculatingCrossPoint, which averages the
 * three most central ones.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace dradevel.TrigonometricLibrary
{
    #region 二维定位系统数学运算集

    /// <summary>
    /// 定位系统数学运算集
    /// </summary>
    public class positionCalculationFunction
    {
        #region 圆关系结构体
        /// <summary>
        /// 描述两圆相关位置结构体
        /// </summary>
        /// <remarks>
        /// 给出两个圆的位置交点
        /// 包括两圆相交，相切，内含等六种情况的交点
        /// </remarks>
        public struct CircleCrossStruct
        {
            /// <summary>
            /// 交点1的X坐标
            /// </summary>
            public double PointX1;
            /// <summary>
            /// 交点2的X坐标
            /// </summary>
            public double PointX2;
            /// <summary>
            /// The third point, together with PointY3 and AvgPointX/AvgPointY, is written only by
            /// CalculatingCrossPoint; CircleIntersection leaves them zero.
            /// </summary>
            public double PointX3;

            /// <summary>
            /// 交点1的Y
            /// </summary>
            public double PointY1;
            /// <summary>
            /// 交点2的Y坐标
            /// </summary>
            public double PointY2;
            public double PointY3;
            /// <summary>
            /// Mean of the six candidate points handed to CalculatingCrossPoint, used there to pick
            /// the nearer point of each pair.
            /// </summary>
            public double AvgPointX, AvgPointY;
            /// <summary>
            /// Holds one of the CircleCrossType constants, or -1 when CircleIntersection catches an
            /// exception.
            /// </summary>
            public short CrossType;

            /// <summary>
            /// The single result point: a chosen intersection or facing point in
            /// CircleIntersection, the average of the three kept points in CalculatingCrossPoint.
            /// </summary>
            public double PointX;
            public double PointY;
        }
        /// <summary>
        /// 结构体点相交结构体
        /// </summary>
        /// <remarks>
        ///  描述他们相交关系
        /// </remarks>
        public struct CircleCrossType
        {
            /// <summary>
            /// 没有相交
            /// </summary>
            public const byte NoCross = 0;
            /// <summary>
            /// 切线
            /// </summary>
            public const byte Tangency = 1;
            /// <summary>
            /// 相交
            /// </summary>
            public const byte Cross = 2;
            /// <summary>
            /// Set when both circles have exactly the same centre and radius; PointX/PointY,
            /// PointX1/PointY1 and PointX2/PointY2 then all hold that centre.
            /// </summary>
            public const byte Same = 3;
            /// <summary>
            /// 三点交于同一点
            /// </summary>
            public const byte ThreePoint = 4;
            public const byte OneStation = 5;
            public const byte OneStation_L = 6;
            public const byte AuxiliaryPosition = 7;
        }
        #endregion 
       
        /// <summary>
        /// 按从小到达的顺序排列点（X,Y增大）
        /// </summary>
        /// <param name="start_p"></param>
        /// <param name="end_p"></param>
        public static void PointSort_SmallValueFirst(ref System.Windows.Point start_p, ref System.Windows.Point end_p)
        {
            System.Windows.Point temp_point = new Point();
            // Orders by X, then Y, with exact comparison: (5,1),(2,3) becomes (2,3),(5,1);
            // identical points stay as given.
            if (start_p.X > end_p.X)
            {
                temp_point = start_p;
                start_p = end_p;
                end_p = temp_point;
            }
            else if (start_p.X == end_p.X)
            {
                if (start_p.Y > end_p.Y)
                {
                    temp_point = start_p;
                    start_p = end_p;
                    end_p = temp_point;
                }
            }
        }
        /// <summary>
        /// Puts the circle with the larger centre X first (larger Y when X is equal), moving centre
        /// and radius together, so CircleIntersection can count on x1 &gt;= x2. Example: (0,0,r1=1)
        /// and (3,0,r2=2) become (3,0,2) and (0,0,1).
        /// </summary>
        public static void PointSort(ref double x1, ref double y1, ref double r1,
                                    ref double x2, ref double y2, ref double r2)
        {
            // These start values are overwritten before any read; they only serve as swap
            // temporaries.
            double x = double.MinValue;
            double y = double.MinValue;
            double r = double.MinValue;

            if (x1 < x2)
            {
                x = x1; x1 = x2; x2 = x;
                y = y1; y1 = y2; y2 = y;
                r = r1; r1 = r2; r2 = r;
            }
            else if (x1 == x2)
            {
                if (y1 < y2)
                {
                    x = x1; x1 = x2; x2 = x;
                    y = y1; y1 = y2; y2 = y;
                    r = r1; r1 = r2; r2 = r;
                }
            }
        }
        /// <summary>
        /// Absolute tolerance of 0.01 whatever the magnitude: 100.004 and 100 compare equal. The
        /// same tolerance is applied to cross products, which grow with the square of segment
        /// lengths.
        /// </summary>
        private static bool Equal(double f1, double f2)
        {
            return (Math.Abs(f1 - f2) < 0.01);
        }
        /// <summary>
        /// True when p1 comes after p2 in X-then-Y order; &amp;&amp; binds tighter than ||, so Y
        /// decides only when the X values are within the tolerance, and Y itself is compared
        /// exactly.
        /// </summary>
        private static bool dayu(Point p1, Point p2)
        {
            return p1.X > p2.X || Equal(p1.X, p2.X) && p1.Y > p2.Y;
        }
        /// <summary>
        /// Points within 0.01 on both axes count as the same point.
        /// </summary>
        private static bool dengyu(Point p1, Point p2)
        {
            return Equal(p1.X, p2.X) && Equal(p1.Y, p2.Y);
        }
        /// <summary>
        /// Z component of the 2D cross product; its sign gives the turn from p1 to p2 and zero
        /// means parallel. Example: (1,0) and (0,1) give 1, swapped they give -1.
        /// </summary>
        private static double ji(Point p1, Point p2)
        {
            return p1.X * p2.Y - p1.Y * p2.X;
        }
        /// <summary>
        /// Orders along whichever axis the two points differ more: ascending X when the X spread is
        /// larger, otherwise descending Y with ascending X on ties. Returns only -1 or 1; identical
        /// points give 1. Example: (0,0) vs (5,1) uses X and gives -1; (0,5) vs (1,0) uses Y and
        /// gives -1.
        /// </summary>
        public static int ComparePoint(Point p1, Point p2)
        {
            //调整点的次序，使之保持X的差距大的点比较靠后
            double XDiffer = Math.Abs(p1.X - p2.X);
            double YDiffer = Math.Abs(p1.Y - p2.Y);
            //以大的方向为X差距大
            if (XDiffer > YDiffer)//X方向差距大
            {
                if (p1.X < p2.X)
                {
                    return -1;
                }
                else if (p1.X == p2.X)//p1.X==p2.X
                {
                    if (p1.Y > p2.Y)
                    {
                        return -1;
                    }
                    else
                        return 1;
                }
                else
                    return 1;
            }
            else //Y方向差距大
            {
                // Equal spreads, including identical points, fall into this Y-based branch.
                if (p1.Y > p2.Y)
                {
                    return -1;
                }
                else if (p1.Y == p2.Y)//p1.Y==p2.Y
                {
                    if (p1.X < p2.X)
                    {
                        return -1;
                    }
                    else
                        return 1;
                }
                else
                    return 1;
            }

        }
        /// <summary>
        ///  求直线P1p2与直线p3p4的交点
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        /// <param name="p4"></param>
        /// <returns></returns>
        /// <remarks>
        /// 返回值:
        ///-1	不恒相交
        /// 0   不相交
        /// 1	线段相交
        ///3	相交于p3p4的延长线（返回交点）
        ///-3	相交于端点(p2=p3）
        ///-4	相交于端点(p1=p3)
        ///-5	相交于端点(p2=p4)
        ///-6	相交于端点(p1=p3,p2=p4)
        /// 线段不包括顶点，也就是一个线段的顶点在另一个线段的边上不算相交，
        /// </remarks>
        public static int getCrossPoint(Point p1, Point p2, Point p3, Point p4, ref Point point)
        {
            // A segment whose ends are within the tolerance is a point; -1 is returned and point
            // is left unchanged.
            if (dengyu(p1, p2) || dengyu(p3, p4))
                return -1;
            //排序拍好以后肯定p1<=p2, p3<=p4
            Point tempPoint;
            // After these two swaps each segment runs from its smaller end to its larger in
            // X-then-Y order, so the endpoint matches below compare like with like.
            if (dayu(p1, p2))
            {
                tempPoint = p1; p1 = p2; p2 = tempPoint;
            }
            if (dayu(p3, p4))
            {
                tempPoint = p3; p3 = p4; p4 = tempPoint;
            }
            //先排序，否则当判断点的类型时可能出现不一致的情况
            if (dengyu(p1, p3) && dengyu(p2, p4))
            {
                // Both segments coincide; point is not written.
                return -6;
            }
            //构造向量
            Point vector_p1p2 = new Point(p2.X - p1.X, p2.Y - p1.Y);//向量p1p2
            Point vector_p3p4 = new Point(p4.X - p3.X, p4.Y - p3.Y);//向量p3p4
            // Cross product of the two directions; near zero means the segments are parallel.
            double rst = ji(vector_p1p2, vector_p3p4);
            // A shared start point is the intersection: -4 if the segments are also parallel, else
            // -3.
            if (dengyu(p1, p3))
            {
                point = p1;//交点为p1
                return Equal(rst, 0) ? -4 : -3;

            }
            // A shared end point: -5 when parallel, else -3.
            if (dengyu(p2, p4))
            {
                point = p2;
                return Equal(rst, 0) ? -5 : -3;

            }
            // These two checks catch one segment's start touching the other's end; both return -3
            // whatever the directions.
            if (dengyu(p1, p4))
            {
                point = p1;
                return -3;//交点为p1
            }
            if (dengyu(p2, p3))
            {
                point = p2;
                return -3;//交点为p2
            }

            // Swaps the segments so p1 is the smallest start. rst is recomputed because ji changes
            // sign when its operands are swapped: ji(a,b) = -ji(b,a).
            if (dayu(p1, p3))
            {
                tempPoint = p1; p1 = p3; p3 = tempPoint;
                tempPoint = p2; p2 = p4; p4 = tempPoint;
                tempPoint = vector_p1p2; vector_p1p2 = vector_p3p4; vector_p3p4 = tempPoint;
                rst = ji(vector_p1p2, vector_p3p4);
            }
            if (Equal(rst, 0))//平行(包括线段平行在一条直线上面的情况)
            {
                // A near-zero cross product of p1p2 with p3 - p1 means p3 lies on the line through
                // p1 and p2, so the segments are collinear.
                Point vector_p3p1 = new Point(p3.X - p1.X, p3.Y - p1.Y);
                if (Equal(ji(vector_p1p2, vector_p3p1), 0))//共线，并且有重合
                {
                    // With p1 the smaller start, overlap exists when p2 lies after p3; the
                    // reported point is p3, the start of the overlap, with -4.
                    if (dayu(p2, p3))
                    {
                        point = p3;
                        return -4;//只有一个交点，也就是p3
                    }
                }
                return 0;//平行而不相交
            }
            //排斥实验  快速判断是否相交
            double minY1 = p1.Y, maxY1 = p2.Y, minY2 = p3.Y, maxY2 = p4.Y;
            // After these swaps minY1 and minY2 hold the larger Y of each segment and maxY1 and
            // maxY2 the smaller; the rejection test below is written for that order.
            if (minY1 < maxY1)
            {
                double tempDou = minY1; minY1 = maxY1; maxY1 = tempDou;
            }
            if (minY2 < maxY2)
            {
                double tempDou = minY2; minY2 = maxY2; maxY2 = tempDou;
            }
            //X范围不重合或则Y范围不重合
            if (p1.X > p4.X || p2.X < p3.X || minY1 < maxY2 || maxY1 > minY2)
            {
                // The bounding boxes do not overlap in X (p1 and p3 are the leftmost ends) or in
                // Y, so the segments cannot meet.
                return 0;
            }
            //最后排序保查到是p1<p2, p3<p4保证了判断线段是否在另一条线段的两边
            Point vector_13 = new Point(p1.X - p3.X, p1.Y - p3.Y);
            Point vector_23 = new Point(p2.X - p3.X, p2.Y - p3.Y);
            Point vector_31 = new Point(p3.X - p1.X, p3.Y - p1.Y);
            Point vector_41 = new Point(p4.X - p1.X, p4.Y - p1.Y);

            // rst1 and rst2 place p1 and p2 against line p3p4; rst3 and rst4 place p3 and p4
            // against line p1p2. An endpoint with a near-zero value that lies strictly between the
            // other segment's ends is itself the crossing point and is returned with 1.
            double rst1 = 0, rst2 = 0, rst3 = 0, rst4 = 0;
            //  跨立实验看两个线段是否相交
            if (Equal(rst1 = ji(vector_13, vector_p3p4), 0)
                && dayu(p4, p1) && dayu(p1, p3))
            {
                point = p1;
                return 1;
            }
            if (Equal(rst2 = ji(vector_23, vector_p3p4), 0)
                && dayu(p4, p2) && dayu(p2, p3))
            {
                point = p2;
                return 1;
            }
            if (Equal(rst3 = ji(vector_31, vector_p1p2), 0)
                && dayu(p2, p3) && dayu(p3, p1))
            {
                point = p3;
                return 1;
            }
            if (Equal(rst4 = ji(vector_41, vector_p1p2), 0)
                && dayu(p2, p4) && dayu(p4, p1))
            {
                point = p4;
                return 1;
            }
            // Both ends of one segment on the same side of the other's line means no crossing.
            if (rst1 * rst2 > 0 || rst3 * rst4 > 0)
            {
                return 0;
            }
            //求交点
            double ab = p1.X * vector_p1p2.Y - p1.Y * vector_p1p2.X;
            double cd = p3.X * vector_p3p4.Y - p3.Y * vector_p3p4.X;
            point.X = (cd * vector_p1p2.X - ab * vector_p3p4.X) / rst;
            point.Y = (cd * vector_p1p2.Y - ab * vector_p3p4.Y) / rst;

            return 1;
        }
        /// <summary>
        /// 判断两圆的相关位置关系（两圆相交，相切，内含等）
        /// </summary>
        /// <param name="x1"></param>
        /// <param name="y1"></param>
        /// <param name="r1"></param>
        /// <param name="x2"></param>
        /// <param name="y2"></param>
        /// <param name="r2"></param>
        /// <returns>两圆的相关位置关系结构体 CircleCrossStruct </returns>
        /// <remarks>
        /// 根据两圆的交点情况给出两个圆之间的位置关系
        ///（即两圆相交，相切，内含等六种情况）及交点坐标
        /// </remarks>
        public static CircleCrossStruct CircleIntersection(double x1, double y1, double r1,
                                                           double x2, double y2, double r2)
        {
            //描述两圆相关位置的结构体
            CircleCrossStruct circleCrossStruct = new CircleCrossStruct();

            //两圆心距离
            double distance = 0;

            double lineK = 0;               //两圆心相交直线的斜率
            double lineR = 0;                //该直线的半径

            double lineKcos = 0;//余弦关系
            double lineKsin = 0;

            double yy1 = 0;     //圆1 相交后较近于原点的点的Y坐标
            double yy2 = 0;     //圆1 相交后较远于原点的点的Y坐标
            double yyy1 = 0;    //圆2 相交后较近于原点的点的Y坐标
            double yyy2 = 0;    //圆2 相交后较远于原点的点的Y坐标

            double xx1 = 0;     //圆1 相交后较近于原点的点的X坐标
            double xx2 = 0;     //圆1 相交后较远于原点的点的X坐标
            double xxx1 = 0;    //圆2 相交后较近于原点的点的X坐标
            double xxx2 = 0;    //圆2 相交后较远于原点的点的X坐标

            double aaa = 0;			//求解X时的一个系数
            double bb = 0;
            double aa1 = 0;			//求解Y时的一个系数
            double aa2 = 0, aa3 = 0, aa4 = 0, aa5 = 0;
            double pointAX = 0, pointAY = 0, pointBX = 0, pointBY = 0;//排序后的两个候选点
            //对圆位置排序

            PointSort(ref x1, ref y1, ref r1,
                        ref x2, ref y2, ref r2);
            // Any exception inside returns the struct with CrossType -1. PointSort above has
            // already made x1 >= x2 (y1 >= y2 when X is equal), which the point choices below
            // depend on.
            try
            {
                //如果两圆相同
                if (x1 == x2 && y1 == y2 && r1 == r2)//两圆重合
                {
                    // Exact match only: circles differing by rounding go on to the other cases.
                    circleCrossStruct.CrossType = CircleCrossType.Same;
                    circleCrossStruct.PointX = x1;
                    circleCrossStruct.PointY = y1;
                    circleCrossStruct.PointX1 = x1;
                    circleCrossStruct.PointY1 = y1;
                    circleCrossStruct.PointX2 = x1;
                    circleCrossStruct.PointY2 = y1;
                    return circleCrossStruct;
                }
                //计算两圆心的距离
                distance = Math.Sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2));

                // Each circle gets the two points where the line through both centres crosses it,
                // lower-coordinate point first. For a vertical centre line these are the centre ±
                // r on Y.
                if (x2 == x1)//圆心在统一坐标轴上面
                {
                    xx1 = x1;
                    xx2 = x1;
                    yy1 = y1 - r1;
                    yy2 = y1 + r1;
                    xxx1 = x2;
                    xxx2 = x2;
                    yyy1 = y2 - r2;
                    yyy2 = y2 + r2;
                }
                else if (y2 == y1)//圆心在统一水平轴上
                {
                    // Horizontal centre line: the centre ± r on X.
                    xx1 = x1 - r1;
                    xx2 = x1 + r1;
                    yy1 = y1;
                    yy2 = y1;
                    xxx1 = x2 - r2;
                    xxx2 = x2 + r2;
                    yyy1 = y2;
                    yyy2 = y2;
                }
                else
                {
                    //不在统一水平轴也不在统一垂直轴上面
                    if ((y2 != y1) && (x2 != x1) && (Math.Abs(y2 - y1) != Math.Abs(x2 - x1)))
                    {
                        //相交直线方程的斜率
                        lineK = (y2 - y1) / (x2 - x1);
                        //相交直线与x，y轴为直角三角形根据里奇定理建立的等式
                        double yyTem = r1 * r1 / (1 + lineK * lineK);
                        //相交直线与 X 轴为直角三角形根据里奇定理得到的相交直线直边
                        lineKcos = Math.Sqrt(yyTem);
                        // The offset r/√(1+k²) is the X step of length r along slope k, and the Y
                        // step follows from the line. Example: centres (4,3) and (0,0) give k =
                        // 0.75; with r1 = 5 the offset is 4, so circle 1's points are (0,0) and
                        // (8,6).
                        xx1 = x1 - lineKcos;
                        xx2 = x1 + lineKcos;
                        yy1 = lineK * (xx1 - x1) + y1;
                        yy2 = lineK * (xx2 - x1) + y1;

                        //同理计算2圆


                        double yyyTem = r2 * r2 / (1 + lineK * lineK);
                        // Same construction for circle 2 around its own centre with the same
                        // slope.
                        lineKsin = Math.Sqrt(yyyTem);

                        xxx1 = x2 - lineKsin;
                        xxx2 = x2 + lineKsin;
                        yyy1 = lineK * (xxx1 - x2) + y2;
                        yyy2 = lineK * (xxx2 - x2) + y2;
                    }
                    else
                    {
                        // Used when |dy|==|dx|: the slope is ±1, so each point lies r/√2 from its own
                        // centre on each axis, ordered as in the branch above.
                        lineK = (y2 - y1) / (x2 - x1);
                        xx1 = x1 - (Math.Sqrt(r1 * r1 / 2));
                        xx2 = x1 + (Math.Sqrt(r1 * r1 / 2));
                        yy1 = lineK * (xx1 - x1) + y1;
                        yy2 = lineK * (xx2 - x1) + y1;

                        xxx1 = x2 - (Math.Sqrt(r2 * r2 / 2));
                        xxx2 = x2 + (Math.Sqrt(r2 * r2 / 2));
                        yyy1 = lineK * (xxx1 - x2) + y2;
                        yyy2 = lineK * (xxx2 - x2) + y2;
                    }
                }
                //排序
                double lineX1 = 0;
                // lineX1 to lineY2 are read only in the later branch whose condition matches the
                // one just below, so in the other branch their values are not used.
                double lineY1 = 0;
                double lineX2 = 0;
                double lineY2 = 0;

                // Centres lie outside each other. Since circle 1 has the larger X, A is circle 1's
                // point facing circle 2 and B circle 2's point facing circle 1; the line points
                // are the two far-side points, spanning both circles along the centre line.
                if ((distance > r2) && (distance > r1))
                {
                    pointAX = xx1;
                    pointAY = yy1;
                    pointBX = xxx2;
                    pointBY = yyy2;

                    //原相交点坐标
                    lineX1 = xx2;
                    lineY1 = yy2;
                    lineX2 = xxx1;
                    lineY2 = yyy1;
                }
                else
                {
                    // One centre is inside or on the other circle. A and B are both circles' first
                    // (lower-coordinate) points when r1 > r2, their second points otherwise.
                    if (r1 > r2)
                    {
                        pointAX = xx1;
                        pointAY = yy1;
                        pointBX = xxx1;
                        pointBY = yyy1;

                        lineX1 = xx1;
                        lineY1 = yy1;
                        lineX2 = xx2;
                        lineY2 = yy2;
                    }
                    else
                    {
                        pointAX = xx2;
                        pointAY = yy2;
                        pointBX = xxx2;
                        pointBY = yyy2;

                        lineX1 = xxx1;
                        lineY1 = yyy1;
                        lineX2 = xxx2;
                        lineY2 = yyy2;
                    }
                }
                //该点到圆心小于半径且大于两圆心距离返回交点
                //该点在圆上求交点（赋值）
                //该点不在圆上返回空

                //相交  切线 内含  不相交   三种情况
                if (distance > (r1 + r2) || distance < Math.Abs(r1 - r2))
                {
                    // No common point: the circles lie apart or one is inside the other.
                    double Point_X;
                    double Point_Y;

                    // A zero radius picks the other circle's point; otherwise A is chosen when
                    // circle 2 is larger and B when circle 1 is larger or the radii are equal.
                    if (r2 == 0)
                    {
                        Point_X = pointAX;
                        Point_Y = pointAY;
                    }
                    else if (r1 == 0)
                    {
                        Point_X = pointBX;
                        Point_Y = pointBY;
                    }
                    else
                    {
                        if (r2 > r1)
                        {
                            Point_X = pointAX;
                            Point_Y = pointAY;
                        }
                        else
                        {
                            Point_X = pointBX;
                            Point_Y = pointBY;
                        }
                    }

                    //求得最终交点 所以都为求得CROSS点的情况   最终只会有三种情况：相切   三点交于一点   没有相交
                    circleCrossStruct.PointX = Point_X;
                    circleCrossStruct.PointY = Point_Y;
                    // Both candidates are kept in PointX1/PointX2 so CalculatingCrossPoint can
                    // choose between them.
                    circleCrossStruct.PointX1 = pointAX;
                    circleCrossStruct.PointY1 = pointAY;
                    circleCrossStruct.PointX2 = pointBX;
                    circleCrossStruct.PointY2 = pointBY;
                    circleCrossStruct.CrossType = CircleCrossType.NoCross;
                    return circleCrossStruct;
                }

                //相切
                if (1E-5 > Math.Abs(distance - r1 - r2) || 1E-5 > Math.Abs(distance - Math.Abs(r1 - r2)))
                {
                    // Points of circle 1 are written as (x1 + r1·c, y1 + r1·s). Putting them into
                    // circle 2 gives lineK·c + lineKcos·s = lineR, which, squared, is a quadratic
                    // in c with coefficients aaa, aa1 and lineR² − lineKcos². With tangency the
                    // discriminant is zero, so only the root aa5 = −aa1/(2·aaa) is taken.
                    lineK = 2 * r1 * (x1 - x2);
                    lineKcos = 2 * r1 * (y1 - y2);
                    lineR = r2 * r2 - r1 * r1 - (x1 - x2) * (x1 - x2) - (y1 - y2) * (y1 - y2);

                    aaa = lineK * lineK + lineKcos * lineKcos;

                    aa1 = -2 * lineK * lineR;

                    aa5 = -aa1 / aaa / 2;

                    // s = √(1 − c²); Math.Abs keeps a value rounded just past 1 from giving NaN.
                    aa2 = Math.Sqrt(Math.Abs(1 - aa5 * aa5));

                    aa3 = r1 * aa5 + x1;

                    aa4 = r1 * aa2 + y1;

                    // The sine was taken positive; if that point misses circle 2 by more than 1e-5
                    // in squared distance, the negative sine is used.
                    if (1E-5 < Math.Abs((aa3 - x2) * (aa3 - x2) + (aa4 - y2) * (aa4 - y2) - r2 * r2))
                    {
                        aa4 = -r1 * aa2 + y1;
                    }

                    circleCrossStruct.PointX = aa3;
                    circleCrossStruct.PointY = aa4;
                    // A tangent point is reported in all three point slots.
                    circleCrossStruct.PointX1 = circleCrossStruct.PointX;
                    circleCrossStruct.PointY1 = circleCrossStruct.PointY;
                    circleCrossStruct.PointX2 = circleCrossStruct.PointX;
                    circleCrossStruct.PointY2 = circleCrossStruct.PointY;

                    circleCrossStruct.CrossType = CircleCrossType.Tangency;
                    return circleCrossStruct;
                }


                //第四种两圆相交情况的求解，与第六一种相同
                lineK = 2 * r1 * (x1 - x2);
                lineKcos = 2 * r1 * (y1 - y2);
                lineR = r2 * r2 - r1 * r1 - (x1 - x2) * (x1 - x2) - (y1 - y2) * (y1 - y2);

                aaa = lineK * lineK + lineKcos * lineKcos;
                aa1 = -2 * lineK * lineR;
                bb = lineR * lineR - lineKcos * lineKcos;

                // Math.Abs on the discriminant lets a slightly negative value from rounding still
                // give roots.
                aa5 = (Math.Sqrt(Math.Abs(aa1 * aa1 - 4 * aaa * bb)) - aa1) / aaa / 2;
                double bbaa5 = (-Math.Sqrt(Math.Abs(aa1 * aa1 - 4 * aaa * bb)) - aa1) / aaa / 2;

                // Sines of the two angles, taken positive for now and corrected by the checks
                // below.
                aa2 = Math.Sqrt(1 - aa5 * aa5);
                aa3 = Math.Sqrt(1 - bbaa5 * bbaa5);

                // Variables are reused: aa4/aa1 become point 1's X/Y and aa5/crossY2 point 2's.
                // aa5 is overwritten only after its cosine was read above, so these lines must
                // stay in this order.
                aa4 = r1 * aa5 + x1;
                aa5 = r1 * bbaa5 + x1;

                aa1 = r1 * aa2 + y1;
                double crossY2 = r1 * aa3 + y1;


                // As in the tangent case, a point that misses circle 2 switches to the negative
                // sine.
                if (1E-5 < Math.Abs((aa4 - x2) * (aa4 - x2) + (aa1 - y2) * (aa1 - y2) - r2 * r2))
                {
                    aa1 = -r1 * aa2 + y1;
                }
                if (1E-5 < Math.Abs((aa5 - x2) * (aa5 - x2) + (crossY2 - y2) * (crossY2 - y2) - r2 * r2))
                {
                    crossY2 = -r1 * aa3 + y1;
                }

                //此时为同一点的情况说明是两个重合点，将一分为二
                if (1E-5 > Math.Abs(aa1 - crossY2) && 1E-5 > Math.Abs(aa4 - aa5))
                {
                    // Both roots named the same point, for example when the centres share Y:
                    // lineKcos is zero and the quadratic becomes (lineK·c − lineR)², a double
                    // root. The second point is mirrored across y1. Example: circles at (0,0) and
                    // (-6,0), both r 5, give (-3,4) twice, and the mirror yields (-3,-4).
                    if (aa1 > y1)
                    {
                        crossY2 = 2 * y1 - aa1;
                    }
                    else
                    {
                        aa1 = 2 * y1 - aa1;
                    }
                }

                circleCrossStruct.PointX1 = aa4;
                circleCrossStruct.PointY1 = aa1;
                circleCrossStruct.PointX2 = aa5;
                circleCrossStruct.PointY2 = crossY2;

                Point P;
                // For separated centres P receives the crossing of the chord between the two
                // points with the far-side segment built earlier, i.e. the chord's point on the
                // centre line. Continuing the example: chord (-3,4)-(-3,-4) and segment
                // (5,0)-(-11,0) meet at (-3,0).
                P = new Point();

                //两圆相交，不包含内含
                //总结：求得TEMP 相交点  判断TEMP是否大于0小于r1 同时大于0小于r2  如果是求得总的相交点并赋值，否则求得XX 和YY 的交点进行赋值
                if (r1 < distance && r2 < distance)
                {
                    //求得交点
                    positionCalculationFunction.getCrossPoint(new Point(aa4, aa1),
                                                                new Point(aa5, crossY2),
                                                                                new Point(lineX1, lineY1), new Point(lineX2, lineY2), ref P);
                    circleCrossStruct.PointX = P.X;
                    circleCrossStruct.PointY = P.Y;
                }
                else//两圆相交或则内含的情况
                {
                    // Centre inside the other circle: the result point is chosen from A and B by
                    // the same radius rule as in the no-crossing case.
                    double pointXTem;
                    double pointYTem;
                    if (r2 == 0)
                    {
                        pointXTem = pointAX;
                        pointYTem = pointAY;
                    }
                    else if (r1 == 0)
                    {
                        pointXTem = pointBX;
                        pointYTem = pointBY;
                    }
                    else
                    {
                        if (r2 > r1)
                        {
                            pointXTem = pointAX;
                            pointYTem = pointAY;
                        }
                        else
                        {
                            pointXTem = pointBX;
                            pointYTem = pointBY;
                        }
                    }

                    circleCrossStruct.PointX = pointXTem;
                    circleCrossStruct.PointY = pointYTem;
                }
                circleCrossStruct.CrossType = CircleCrossType.Cross;
                return circleCrossStruct;

            }
            catch (Exception)
            {
                // -1 lies outside the CircleCrossType constants.
                circleCrossStruct.CrossType = -1;
                return circleCrossStruct;
            }

        }
        /// <summary>
        /// 判断三角形的类型
        /// </summary>
        /// <param name="pt0"></param>
        /// <param name="pt1"></param>
        /// <param name="pt2"></param>
        /// <returns>0-非三角形；1-锐角三角形；2-直角三角形；3-钝角三角形</returns>
        public static int GetTriangleShape(System.Windows.Point pt0, System.Windows.Point pt1, System.Windows.Point pt2)
        {
            // Coincident vertices, compared exactly, mean no triangle.
            if ((pt0.Equals(pt1)) || (pt0.Equals(pt2)) || (pt1.Equals(pt2)))
            {
                return 0;
            }
            // Side lengths are rounded to float, and all later tests use them.
            float d =(float) Math.Sqrt((pt0.X - pt1.X) * (pt0.X - pt1.X) + (pt0.Y - pt1.Y) * (pt0.Y - pt1.Y));
            float e = (float)Math.Sqrt((pt0.X - pt2.X) * (pt0.X - pt2.X) + (pt0.Y - pt2.Y) * (pt0.Y - pt2.Y));
            float f = (float)Math.Sqrt((pt2.X - pt1.X) * (pt2.X - pt1.X) + (pt2.Y - pt1.Y) * (pt2.Y - pt1.Y));
            // Strict triangle inequality: collinear points such as (0,0),(1,0),(2,0) give 0.
            if (d + e > f && d + f > e && e + f > d)
            {
                // Acute when each squared side is below the sum of the other two squares.
                if ((d * d < e * e + f * f) && (e * e < d * d + f * f) && (f * f < d * d + e * e))
                {
                    return 1;
                }
                // Right only on exact float equality: (0,0),(3,0),(0,4) gives sides 3, 4, 5 and 25
                // = 9 + 16, so 2. Any other case is obtuse.
                if ((d * d == e * e + f * f) || (e * e == d * d + f * f) || (f * f == d * d + e * e))
                {
                    return 2;
                }
                return 3;
            }
            return 0;
        }
        #region 角关系
        /// <summary>
        /// 根据线的起点和终点得到其弧度
        /// </summary>
        /// <param name="start_p"></param>
        /// <param name="end_p"></param>
        /// <returns></returns>
        public static double GetRadianFromLine(System.Windows.Point start_p, System.Windows.Point end_p)
        {
            // Returns degrees, not radians, from -180 to 180, measured from +X toward +Y. Example:
            // (0,0) to (0,1) gives 90, to (-1,0) gives 180.
            return Math.Atan2(end_p.Y - start_p.Y,end_p.X - start_p.X) * (180 / Math.PI);
        }

        /// <summary>
        /// P1通过已知线段做该线的垂线与P2通过已知角度线段做线段，二者相交于cross_point
        /// </summary>
        /// <param name="start_p">已知线段起点</param>
        /// <param name="end_p">已知线段终点</param>
        /// <param name="p2">已经线段起点</param>
        /// <param name="angle2">已知线段的角度</param>
        /// <param name="cross_point">相交的结果点</param>
        /// <returns></returns>
        public static bool TwoPointLineCrossFormVertical(Point start_p, Point end_p, Point p2, double angle2, ref Point cross_point)
        {
            // After ordering by X the segment points right or straight up, so angle1 lies in (-90,
            // 90].
            PointSort_SmallValueFirst(ref start_p, ref end_p);
            double angle1 = Math.Atan2(end_p.Y - start_p.Y, end_p.X -start_p.X) * (180/Math.PI);
            // The second line runs through p2 at angle2 + 90 degrees.
            double angle3 = angle2 + 90;
            // Exact comparison: only differences of exactly 0 or 180 degrees count as parallel,
            // and false is returned without writing cross_point.
            if (Math.Abs(angle1 - angle3) == 0 || Math.Abs(angle1 - angle3) == 180)
            {
                return false;
            }
            // Works in a frame with start_p at the origin; tmp becomes that origin.
            Point tmp = start_p;
            p2.X = p2.X - start_p.X;
            p2.Y = p2.Y - start_p.Y;
            tmp.X = 0;
            tmp.Y = 0;

            // With tmp at the origin this solves tan(angle1)·x = tan(angle3)·(x − p2.X) + p2.Y for
            // x.
            cross_point.X =
                (tmp.Y - p2.Y
                + Math.Tan(Math.PI / 180 * angle3) * p2.X
                - Math.Tan(Math.PI / 180 * angle1) * tmp.X) /
                (Math.Tan(Math.PI / 180 * angle3) - Math.Tan(Math.PI / 180 * angle1));
            // Y from the segment's own line through the origin.
            cross_point.Y = Math.Tan(Math.PI / 180 * angle1) * (cross_point.X + tmp.X) - tmp.Y;

            //回到start_p圆坐标系
            cross_point.X = cross_point.X + start_p.X;
            cross_point.Y = cross_point.Y + start_p.Y;

            // The Y ends are sorted here so the test below is a box test; tmp is reused as the
            // swap slot.
            if (start_p.Y > end_p.Y)
            {
                tmp.Y = start_p.Y;
                start_p.Y = end_p.Y;
                end_p.Y = tmp.Y;
            }

            // Strictly inside the box: a crossing at an end, or any horizontal or vertical segment
            // (zero-height or zero-width box), gives false. cross_point is written either way once
            // past the parallel check.
            if (cross_point.X > start_p.X && cross_point.X < end_p.X
                && cross_point.Y > start_p.Y && cross_point.Y < end_p.Y)
            {
                return true;
            }
            return false;
        }


        public static double GetAngle(Point start_p, Point end_p)
        {
            // Ordering by X first puts the angle in (-90, 90], so a segment gives the same result
            // in either direction. Example: (3,3) to (0,0) gives 45.
            PointSort_SmallValueFirst(ref start_p, ref end_p);
            
            return GetRadianFromLine(start_p,end_p);
        }
        /// <param name="src_start_p"></param>
        /// <param name="src_end_p"></param>
        /// <param name="dst_start_p"></param>
        /// <param name="dst_end_p"></param>
        /// <param name="cross_point"></param>
        /// <returns></returns>
        public static bool TwoPointLineCrossFormVertical(Point src_start_p, Point src_end_p, Point dst_start_p, Point dst_end_p, ref Point cross_point)
        {
            // Both segments are ordered by X; angle3 is the direction perpendicular to the source
            // segment, drawn through its smaller end.
            PointSort_SmallValueFirst(ref src_start_p, ref src_end_p);
            PointSort_SmallValueFirst(ref dst_start_p, ref dst_end_p);

            double angle1 = GetRadianFromLine(src_start_p, src_end_p);
            double angle3 = angle1 + 90;
            double angle2 = GetRadianFromLine(dst_start_p, dst_end_p);
            // Exact parallel test as in the overload above; false leaves cross_point unchanged.
            if (Math.Abs(angle3 - angle2) == 0 || Math.Abs(angle3 - angle2) == 180)
            {
                return false;
            }
            Point tmp = new Point();
            // Solves tan(angle2)·(x − dst_start.X) + dst_start.Y = tan(angle3)·(x − src_start.X) +
            // src_start.Y for x. For a horizontal source angle3 is 90, and Math.Tan of π/2 is a
            // very large finite double, so x comes out close to src_start_p.X.
            tmp.X =
                (src_start_p.Y - dst_start_p.Y
                + Math.Tan(Math.PI / 180 * angle2) * dst_start_p.X
                - Math.Tan(Math.PI / 180 * angle3) * src_start_p.X) /
                (Math.Tan(Math.PI / 180 * angle2) - Math.Tan(Math.PI / 180 * angle3));
            tmp.Y = Math.Tan(Math.PI / 180 * angle3) * (tmp.X - src_start_p.X) + src_start_p.Y;

            // cross_point gets the line intersection even when the result is false.
            cross_point = tmp;

            // X must lie strictly between the destination ends and Y strictly below dst_start_p
            // and above dst_end_p, so only destination segments whose Y falls as X rises can
            // return true.
            if (tmp.X > dst_start_p.X && tmp.X < dst_end_p.X
                  && tmp.Y < dst_start_p.Y && tmp.Y > dst_end_p.Y)
            {
                cross_point = tmp;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据点以及与之相交的两线求点交点
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="angle1"></param>
        /// <param name="p2"></param>
        /// <param name="angle2"></param>
        /// <returns></returns>
        public static System.Windows.Point PointSlopeFormCross(System.Windows.Point p1, double angle1, System.Windows.Point p2, double angle2)
        {
            System.Windows.Point cross_p = new Point();

            //斜率一样，平行线是平行于X轴与Y轴的情况
            if (angle1 == angle2)
            {
                // Parallel angles (equal or exactly 180 apart) return a point 10 units along one
                // line. With Y_dir -1 GetLineEndPoint adds the sine step to Y, so from p1 the
                // result is p1 + 10·(cos, sin).
                cross_p = GetLineEndPoint(p1, 10, angle1, -1);
            }
            else if (angle1 + 180 == angle2)
            {
                cross_p = GetLineEndPoint(p2, 10, angle2, -1);
            }
            else if (angle1 == angle2 + 180)
            {
                cross_p = GetLineEndPoint(p1, 10, angle1, -1);
            }

            else
            {
                // Same line-line solve as in TwoPointLineCrossFormVertical, with Y taken from the
                // line through p2.
                cross_p.X =
                      (p1.Y - p2.Y
                      + Math.Tan(Math.PI / 180 * angle2) * p2.X
                      - Math.Tan(Math.PI / 180 * angle1) * p1.X) /
                      (Math.Tan(Math.PI / 180 * angle2) - Math.Tan(Math.PI / 180 * angle1));
                cross_p.Y = Math.Tan(Math.PI / 180 * angle2) * (cross_p.X - p2.X) + p2.Y;
            }

            return cross_p;
        }
             
        /// <summary>
        /// 将点point所在的线段分为Length所要求长度的两端。Angle为线段Left的角度，线段Right具有相同的角度，但方向相反
        /// </summary>
        /// <param name="point"></param>
        /// <param name="LeftLen">左线段的长度</param>
        /// <param name="RightLen">右线段的长度</param>
        /// <param name="Angle">左线段的角度</param>
        /// <returns>计算分割线段Left和Right的终点坐标</returns>
        public static Point[] GetLineEndPoint(System.Windows.Point point, double LeftLen, double RightLen, double Angle)
        {
            System.Windows.Point[] temp_point = new Point[2];
            // √(L²/(1+tan²)) equals L·|cos(Angle)|, the X length of the left part; the quadrant
            // tests then choose signs. Example: Angle 30, LeftLen 2 gives an X step of 1.732 and a
            // Y step of 1, so the left end is point + (1.732, 1).
            double temp = Math.Sqrt(LeftLen * LeftLen / (1 + Math.Tan(Math.PI / 180 * Angle) * Math.Tan(Math.PI / 180 * Angle)));

            // The signs assume Angle in [0, 360): a value such as -30 takes the same branches as
            // 30.
            if (Angle <= 90 || Angle >= 270)//象限1，4（包含了2个点在同一X轴上的情况）
                temp_point[0].X = point.X + temp;
            else//象限2，3不包含2个点在同一X轴上的情况
                temp_point[0].X = point.X - temp;

            if (Angle <= 180)//上面的象限1，2（包含了2个点在同一Y轴上的情况）
                temp_point[0].Y = point.Y + Math.Sqrt(LeftLen * LeftLen - temp * temp);
            else
                temp_point[0].Y = point.Y - Math.Sqrt(LeftLen * LeftLen - temp * temp);


            // The right part mirrors the left: the same |cos| construction with opposite signs.
            temp = Math.Sqrt(RightLen * RightLen / (1 + Math.Tan(Math.PI / 180 * Angle) * Math.Tan(Math.PI / 180 * Angle)));
            if (Angle < 90 || Angle > 270)//象限1，4
                temp_point[1].X = point.X - temp;
            else
                temp_point[1].X = point.X + temp;

            if (Angle <= 180)//上面的象限1，2
                temp_point[1].Y = point.Y - Math.Sqrt(RightLen * RightLen - temp * temp);
            else
                temp_point[1].Y = point.Y + Math.Sqrt(RightLen * RightLen - temp * temp);

            return temp_point;
        }
        /// <summary>
        /// 获得线段的终点
        /// </summary>
        /// <param name="start_point"></param>
        /// <param name="end_point"></param>
        /// <param name="Len"></param>
        /// <param name="Y_dir"></param>
        /// <returns></returns>
        public static System.Windows.Point GetLineEndPoint(System.Windows.Point start_point, System.Windows.Point end_point, double Len, short Y_dir)
        {
            // Steps Len along the direction from start_point to end_point. Y_dir −1 adds the Y
            // step and 1 subtracts it. Example: (0,0) toward (3,4) with Len 10 gives (6,8) for
            // Y_dir −1 and (6,−8) for 1.
            double angle = GetRadianFromLine(start_point,end_point);
            System.Windows.Point point = new Point();
            double temp_y = Len * Math.Sin(Math.PI / 180 * angle);
            point.Y = start_point.Y - Y_dir * temp_y;
            double temp_x = Len * Math.Cos(Math.PI / 180 * angle);
            point.X = start_point.X + temp_x;
            return point;
        }
        /// <summary>
        /// 获得线段的终点
        /// </summary>
        /// <param name="point"></param>
        /// <param name="Len"></param>
        /// <param name="Angle"></param>
        /// <param name="Y_dir"></param>
        /// <returns></returns>
        public static System.Windows.Point GetLineEndPoint(System.Windows.Point point, double Len, double Angle, short Y_dir)
        {
            // Same step from an explicit Angle in degrees; Y_dir 0 keeps Y unchanged.
            System.Windows.Point tmp_point = new Point();
            double temp = Len * Math.Sin(Math.PI / 180 * Angle);
            tmp_point.Y = point.Y - Y_dir * temp;
            temp = Len * Math.Cos(Math.PI / 180 * Angle);
            tmp_point.X = point.X + temp;
            return tmp_point;
        }
        #endregion
        #region 距离关系

        public static double GetTwoPointDistanc(Point p1, Point p2)
        {
            return
                Math.Sqrt(
                                        (p1.X - p2.X) * (p1.X - p2.X)
                                        +
                                        (p1.Y - p2.Y) * (p1.Y - p2.Y)
                                    );
        }
        /// <summary>
        /// 得到附加P1的坐标，其中GammerOutput4是P1的FMCWDistance
        /// </summary>
        /// <param name="TagDistance">为附加P1的基站测量的距离</param>
        /// <param name="Curr_Station">为参考节点，一般为当前定位周期的参考有效节点</param>
        /// <param name="Curr_Station_AntennaAngle">当前有效节点基站天线测向角度</param>
        /// <param name="Y_Dir">当前有效节点基站Y坐标系方向</param>
        /// <returns></returns>
        public static Point GetTagCoordinateL1(double TagDistance, Point Curr_Station, double Curr_Station_AntennaAngle, short Y_Dir)
        {
            // TagDistance is stepped from Curr_Station at the antenna angle; Y_Dir passes straight
            // to GetLineEndPoint.
            return GetLineEndPoint(Curr_Station, TagDistance, Curr_Station_AntennaAngle, Y_Dir);
        }

        public static CircleCrossStruct CalculatingCoordinate2Point(double x1, double y1, double d1, double x2, double y2, double d2)
        {
            // d1 and d2 are used as the circle radii.
            return positionCalculationFunction.CircleIntersection(x1, y1, d1, x2, y2, d2);
        }
        /// <summary>
        /// 计算出三角形的三个顶点
        /// </summary>
        /// <param name="x11"></param>
        /// <param name="y11"></param>
        /// <param name="x12"></param>
        /// <param name="y12"></param>
        /// <param name="x21"></param>
        /// <param name="y21"></param>
        /// <param name="x22"></param>
        /// <param name="y22"></param>
        /// <param name="x31"></param>
        /// <param name="y31"></param>
        /// <param name="x32"></param>
        /// <param name="y32"></param>
        /// <returns></returns>
        public static CircleCrossStruct CalculatingCrossPoint(double x11, double y11,
                                                              double x12, double y12,
                                                              double x21, double y21,
                                                              double x22, double y22,
                                                              double x31, double y31,
                                                              double x32, double y32)
        {
            // From each of three point pairs the point nearer the mean of all six is kept, and the
            // result is the average of the three kept points. Squared distances suffice since only
            // their order matters; on a tie the second point of the pair wins.
            positionCalculationFunction.CircleCrossStruct circleCrossStruct = new positionCalculationFunction.CircleCrossStruct();
            circleCrossStruct.AvgPointX = (x11 + x12 + x21 + x22 + x31 + x32) / 6;
            circleCrossStruct.AvgPointY = (y11 + y12 + y21 + y22 + y31 + y32) / 6;

            double d1 = (x11 - circleCrossStruct.AvgPointX) * (x11 - circleCrossStruct.AvgPointX)
                + (y11 - circleCrossStruct.AvgPointY) * (y11 - circleCrossStruct.AvgPointY);
            double d2 = (x12 - circleCrossStruct.AvgPointX) * (x12 - circleCrossStruct.AvgPointX)
                + (y12 - circleCrossStruct.AvgPointY) * (y12 - circleCrossStruct.AvgPointY);
            double d3 = (x21 - circleCrossStruct.AvgPointX) * (x21 - circleCrossStruct.AvgPointX)
                + (y21 - circleCrossStruct.AvgPointY) * (y21 - circleCrossStruct.AvgPointY);
            double d4 = (x22 - circleCrossStruct.AvgPointX) * (x22 - circleCrossStruct.AvgPointX)
                + (y22 - circleCrossStruct.AvgPointY) * (y22 - circleCrossStruct.AvgPointY);
            double d5 = (x31 - circleCrossStruct.AvgPointX) * (x31 - circleCrossStruct.AvgPointX)
                + (y31 - circleCrossStruct.AvgPointY) * (y31 - circleCrossStruct.AvgPointY);
            double d6 = (x32 - circleCrossStruct.AvgPointX) * (x32 - circleCrossStruct.AvgPointX)
                + (y32 - circleCrossStruct.AvgPointY) * (y32 - circleCrossStruct.AvgPointY);
            if (d1 < d2)
            {
                circleCrossStruct.PointX1 = x11;
                circleCrossStruct.PointY1 = y11;
            }
            else
            {
                circleCrossStruct.PointX1 = x12;
                circleCrossStruct.PointY1 = y12;
            }
            if (d3 < d4)
            {
                circleCrossStruct.PointX2 = x21;
                circleCrossStruct.PointY2 = y21;
            }
            else
            {
                circleCrossStruct.PointX2 = x22;
                circleCrossStruct.PointY2 = y22;
            }
            if (d5 < d6)
            {
                circleCrossStruct.PointX3 = x31;
                circleCrossStruct.PointY3 = y31;
            }
            else
            {
                circleCrossStruct.PointX3 = x32;
                circleCrossStruct.PointY3 = y32;
            }

            // Example: pairs (0,0)/(10,10), (1,0)/(10,-10) and (0,1)/(-10,10) have mean (11/6,
            // 11/6); the kept points (0,0), (1,0), (0,1) average to (1/3, 1/3).
            circleCrossStruct.PointX = (circleCrossStruct.PointX1 + circleCrossStruct.PointX2 + circleCrossStruct.PointX3) / 3;
            circleCrossStruct.PointY = (circleCrossStruct.PointY1 + circleCrossStruct.PointY2 + circleCrossStruct.PointY3) / 3;

            return circleCrossStruct;
        }

        /// <summary>
        /// Each pair of the three circles is intersected and the six resulting points go to
        /// CalculatingCrossPoint. Pair results are used whatever their CrossType: a tangent pair
        /// gives the same point twice, a non-crossing pair its two candidate points A and B.
        /// </summary>
        public static CircleCrossStruct CalculatingCoordinate3Point(double x1, double y1, double r1,
                                                                    double x2, double y2, double r2,
                                                                    double x3, double y3, double r3)
        {
            positionCalculationFunction.CircleCrossStruct circleCrossStruct1 =
                positionCalculationFunction.CircleIntersection(x1, y1, r1, x2, y2, r2);
            positionCalculationFunction.CircleCrossStruct circleCrossStruct2 =
                positionCalculationFunction.CircleIntersection(x2, y2, r2, x3, y3, r3);
            positionCalculationFunction.CircleCrossStruct circleCrossStruct3 =
                positionCalculationFunction.CircleIntersection(x3, y3, r3, x1, y1, r1);

            positionCalculationFunction.CircleCrossStruct circleCrossStructValue =
                positionCalculationFunction.CalculatingCrossPoint(
                    circleCrossStruct1.PointX1, circleCrossStruct1.PointY1, circleCrossStruct1.PointX2, circleCrossStruct1.PointY2,
                    circleCrossStruct2.PointX1, circleCrossStruct2.PointY1, circleCrossStruct2.PointX2, circleCrossStruct2.PointY2,
                    circleCrossStruct3.PointX1, circleCrossStruct3.PointY1, circleCrossStruct3.PointX2, circleCrossStruct3.PointY2);

            // The CrossType is set to ThreePoint whether or not the pairs crossed.
            circleCrossStructValue.CrossType = positionCalculationFunction.CircleCrossType.ThreePoint;
            return circleCrossStructValue;
        }
        #endregion

        /// <summary>
        /// 返回多边形点集
        /// </summary>
        /// <param name="center">多边形中心</param>
        /// <param name="r">半径</param>
        /// <param name="polygonBound">多边形边数</param>
        /// <param name="startAngle">开始顶点的角度 </param>
        /// <returns>返回一个点集</returns>
        public static System.Windows.Media.PointCollection GetPolygonPoint(System.Windows.Point center, double r, int polygonBound, double startAngle)
        {
            // Vertices are evenly spaced by 360/polygonBound degrees from startAngle, turning from
            // +X toward +Y. Example: centre (0,0), r 1, 4 sides, start 0 give (1,0), (0,1),
            // (-1,0), (0,-1) up to rounding. A polygonBound of zero or less gives an empty
            // collection.
            double nAngle = startAngle;
            double nInterval = 360.0 / polygonBound;
            // Acos(-1) is π.
            double pi = Math.Acos(-1.0);

            System.Collections.Generic.List<System.Windows.Point> listPoint = new List<Point>();


            for (int i = 0; i < polygonBound; i++)
            {
                Point vertex = new Point(center.X + r * Math.Cos(nAngle * pi / 180), center.Y + r * Math.Sin(nAngle * pi / 180));
                listPoint.Add(vertex);
                nAngle += nInterval;
            }
            System.Windows.Media.PointCollection resultPoint = new System.Windows.Media.PointCollection(listPoint);

            return resultPoint;
        }
        /// <summary>
        /// Finds Z from its distances to A, B and C. A and B fix two mirror-image candidates; the
        /// one whose distance to C is closer to lenCZ is returned. Example: A (0,0), B (4,0), C
        /// (0,4) with lenAZ √5, lenBZ √13, lenCZ √5 give candidates (1,2) and (1,-2), and (1,2) is
        /// returned.
        /// </summary>
        public static Point ThreePointOrientation(Point A, Point B, Point C, double lenAZ, double lenBZ, double lenCZ)
        {
            Point point = new Point();

            
            Point A1 = new Point();
            Point B1 = new Point();
            Point C1 = new Point();
            Point A1move = new Point();
            Point B1move = new Point();
            Point B2move = new Point();
            Point Z1 = new Point();
            Point move = new Point();
            Point Z2 = new Point();
            //解三角形三个顶点坐标问题：
            //要把点代入点，求出相对移动的坐标
            if (A.X <= B.X && A.X <= C.X)
            {
                // The point with the smallest X becomes the anchor A1, the next point in the cycle
                // A→B→C becomes B1move and the last C1.
                A1 = A;
                B1move = B;
                C1 = C;
            }
            else if (B.X <= A.X && B.X <= C.X)
            {
                A1 = B;
                B1move = C;
                C1 = A;
                // The distances are rotated with their points.
                double len = lenAZ; lenAZ = lenBZ; lenBZ = lenCZ; lenCZ = len;
            }
            else
            {
                A1 = C;
                B1move = A;
                C1 = B;
                double len = lenCZ; lenCZ = lenBZ; lenBZ = lenAZ; lenAZ = len;
            }

            // Everything is shifted so the anchor sits at the origin; A1move keeps the shift to
            // undo it at the end.
            A1move.X = A1.X;
            A1move.Y = A1.Y;
            A1.X = 0;
            A1.Y = 0;
            B1move.X = B1move.X - A1move.X;
            B1move.Y = B1move.Y - A1move.Y;
            C1.X = C1.X - A1move.X;
            C1.Y = C1.Y - A1move.Y;
            double ABLen = Math.Sqrt((B1move.X * B1move.X + B1move.Y * B1move.Y));
            B2move.X = ABLen;
            B2move.Y = 0;

            //计算交点（根据余弦定理）
            Z2.X = (lenAZ * lenAZ + ABLen * ABLen - lenBZ * lenBZ) / (2 * ABLen);
            Z2.Y = Math.Sqrt(Math.Abs(lenAZ * lenAZ - Z2.X * Z2.X));

            //计算直线AZ的斜率
            double AB_slope = B1move.Y / B1move.X;
            double BAZ_slope = Z2.Y / Z2.X;
            // Tangent addition, tan(α+β) = (tanα + tanβ)/(1 − tanα·tanβ), turns AZ's angle in the
            // AB frame into a slope in the real frame; when AB points below +X the difference
            // formula is used.
            double AZ_slope;
            if (B1move.Y >= 0)
                AZ_slope = (AB_slope + BAZ_slope) / (1 - AB_slope * BAZ_slope);
            else
                AZ_slope = (AB_slope - BAZ_slope) / (1 + BAZ_slope * AB_slope);

            //计算这个斜率的直线和圆的交点
            Z1.X = lenAZ / Math.Sqrt(AZ_slope * AZ_slope + 1);
            Z1.Y = AZ_slope * Z1.X;

            // Projection of Z1 onto AB: B1move scaled by (Z1·B1move)/ABLen².
            move.X = B1move.X * (Z1.X * B1move.X + Z1.Y * B1move.Y) / (ABLen * ABLen);
            move.Y = B1move.Y * (Z1.X * B1move.X + Z1.Y * B1move.Y) / (ABLen * ABLen);

            // move is the foot of Z1 on the line A1B1; point mirrors Z1 across that line, giving
            // the second candidate.
            point.X = move.X * 2 - Z1.X;
            point.Y = move.Y * 2 - Z1.Y;

            //计算与C的距离
            //计算交点1到C的距离的差
            double dis1 = Math.Sqrt(Math.Pow(point.X - C1.X, 2) + Math.Pow(point.Y - C1.Y, 2));
            //计算交点2到C的距离的差

            double dis2 = Math.Sqrt(Math.Pow(Z1.X - C1.X, 2) + Math.Pow(Z1.Y - C1.Y, 2));

            // The candidate whose distance to C is closer to lenCZ is kept.
            if (Math.Abs(dis1 - lenCZ) < Math.Abs(dis2 - lenCZ))
                Z1 = point;

            // Back to the original frame.
            Z1.X += A1move.X;
            Z1.Y += A1move.Y;

            return Z1;
        }



        #endregion
    }
}
