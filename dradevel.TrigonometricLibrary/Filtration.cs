/*
 * Smooths noisy readings with independent filters: scalar and two-state Kalman filters whose state
 * lives in caller-owned structs passed by ref, and median, mean, sliding-window, trimmed-mean and
 * rate-limited filters over caller-supplied arrays. Each Kalman struct must go through its
 * matching init method before filtering, and each filter call updates the struct and returns the
 * new estimate. The window filters keep their history in the array passed back on every call,
 * shifting it one slot per sample, and the limiters also read static fields shared by all callers.
 */
using System;

namespace dradevel.TrigonometricLibrary
{
   public class Filtration
    {
        #region 卡尔曼滤波
        /// <summary>
        /// One variable per signal must be kept and passed by ref, since this is a struct and a
        /// copy would not carry the updated estimate and P into the next call.
        /// </summary>
        public struct KalmanInfo
        {
            public double filterValue;  /*k-1时刻的滤波值，即是k-1时刻的值*/
            public double kalmanGain; /*Kalamn增益*/
            public double A; // x(n)=A*x(n-1)+u(n),u(n)~N(0,Q)
            public double H; // z(n)=H*x(n)+w(n),w(n)~N(0,R)
            public double Q; //预测过程噪声偏差的方差
            public double R; //测量噪声偏差，(系统搭建好以后，通过测量统计实验获得)
            public double P;  //估计误差协方差
        };
        public void Init_KalmanInfo(ref KalmanInfo info, double Q, double R)
        {
            info.A = 1; //标量卡尔曼
            info.H = 1; //标量卡尔曼
            info.P = 10;//后验状态估计值误差的方差的初始值（不要为0问题不大）
            info.Q = Q;  //预测（过程）噪声方差 影响收敛速率，可以根据实际需求给出
            info.R = R;  //测量（观测）噪声方差 可以通过实验手段获得
            info.filterValue = 0;
        }
        /// <summary>
        /// One predict-and-correct step. Example after Init_KalmanInfo with Q 1 and R 1: P becomes
        /// 11, the gain 11/12, a measurement of 12 yields 11, and P drops to 11/12. With P and R
        /// positive the gain lies between 0 and 1, so the result lies between the prediction and
        /// the measurement.
        /// </summary>
        public double KalmanFilter(ref KalmanInfo kalmanInfo, double lastMeasurement)
        {
            //预测下一时刻的值
            double predictValue = kalmanInfo.A * kalmanInfo.filterValue;           //x的先验估计由上一个时间点的后验估计值和输入信息给出

            //求协方差
            kalmanInfo.P = kalmanInfo.A * kalmanInfo.A * kalmanInfo.P + kalmanInfo.Q;//计算先验均方差 p(n|n-1)=A^2*p(n-1|n-1)+q

            //计算kalman增益
            kalmanInfo.kalmanGain = kalmanInfo.P * kalmanInfo.H / (kalmanInfo.P * kalmanInfo.H * kalmanInfo.H + kalmanInfo.R);//Kg(k)= P(k|k-1) H’ / (H P(k|k-1) H' + R)
                                                                                                                              //修正结果，即计算滤波值
            kalmanInfo.filterValue = predictValue + (lastMeasurement - predictValue) * kalmanInfo.kalmanGain;//利用残余的信息改善对x(t)的估计，给出后验估计，这个值也就是输出  X(k|k)= X(k|k-1)+Kg(k)*(Z(k)-H*X(k|k-1))
                                                                                                              //更新后验估计

            kalmanInfo.P = (1 - kalmanInfo.kalmanGain * kalmanInfo.H) * kalmanInfo.P;//计算后验均方差  P[n|n]=(1-K[n]*H)*P[n|n-1]

            return kalmanInfo.filterValue;
        }
        #endregion
        #region 添加的卡尔曼滤波算法，主要用于解决方向角和俯仰角滤波问题
        public struct kalman1_state//一个观测值以下的卡尔曼结构体
        {
            public double x;			//state 一个状态值
            public double A;			//x(n)=A*x(n-1)+u(n),u(n)~N(0,q) 状态变量
            public double H;			//z(n)=H*x(n)+w(n),w(n)~N(0,r)  测量值
            public double q;			//process(predict) noise convariance 预测噪声
            public double r;			//measure noise convariance 测量噪声
            public double p;			//estimated error convariance 后验估计的方差
            public double gain;		//kalman gain 卡尔曼增益
        };
        /// <summary>
        /// The arrays stay null until kalman2_init allocates them, so kalman2_filter cannot run on
        /// a default value of this struct.
        /// </summary>
        public struct kalman2_state//两个观测值以下的卡尔曼结构体
        {
            public double[] x;    //x 一个二维的状态变量，维度由模型决定
            public double[,] A;   //x(n)=A*x(n-1)+u(n),u(n)~N(0,q) 状态转移矩阵
            public double[] H;    //z(n)=H*x(n)+w(n),w(n)~N(0,r)  测量值
            public double[] q;    //process(predict) noise convariance 预测噪声
            public double r;      //measure noise convariance 测量噪声
            public double[,] p;   //estimated error convariance 后验估计的方差
            public double[] gain; //kalman gain 卡尔曼增益
        };
        //初始化一维的卡尔曼
        public static void kalman1_init(ref kalman1_state state, double init_x, double init_p)
        {
            // Only x and p come from the caller; q and r are fixed below and have to be changed on
            // the struct afterward if other noise levels are needed.
            state.x = init_x;
            state.p = init_p;
            state.A = 1;
            state.H = 1;
            state.q = 200;
            state.r = 500;
            /*R减小，动态响应变快，收敛稳定性变坏; Q增大，动态响应变快，收敛稳定性变坏 */

        }
        //一维卡尔曼滤波器
        public static double kalman1_filter(ref kalman1_state state, double z_measure)
        {

            //predict
            state.x = state.A * state.x;
            //predict covariance pt期望误差预测
            state.p = state.A * state.A * state.p + state.q;  /* p(n|n-1)=A^2*p(n-1|n-1)+q */

            // With q 200, r 500 and an initial p of 0, p becomes 200 and the gain 200/700, about
            // 0.29, so the first measurement moves the estimate by about 29 percent of the
            // residual.
            state.gain = state.p * state.H / (state.p * state.H * state.H + state.r);
            //滤波估值
            state.x = state.x + state.gain * (z_measure - state.H * state.x);
            state.p = (1 - state.gain * state.H) * state.p;
            return state.x;
        }

        //初始化2维的卡尔曼
        public static void kalman2_init(ref kalman2_state state, double[] init_x, double[,] init_p)
        {
            // The model is always two states; init_x and init_p need at least two entries per
            // dimension or indexing throws.
            state.x = new double[2];
            state.A = new double[2, 2];
            state.H = new double[2];
            state.q = new double[2];
            state.p = new double[2, 2];
            state.gain = new double[2];
            state.x[0] = init_x[0];
            state.x[1] = init_x[1];
            state.p[0, 0] = init_p[0, 0];
            state.p[0, 1] = init_p[0, 1];
            state.p[1, 0] = init_p[1, 0];
            state.p[1, 1] = init_p[1, 1];

            // The first state advances by the second each step while the second stays constant,
            // and H below observes only the first state.
            state.A[0, 0] = 1;
            state.A[0, 1] = 1;
            state.A[1, 0] = 0;
            state.A[1, 1] = 1;

            state.H[0] = 1;
            state.H[1] = 0;

            state.q[0] = 1e-5;
            state.q[1] = 1e-5;

            state.r = 1e-6;
                             /*R减小，动态响应变快，收敛稳定性变坏; Q增大，动态响应变快，收敛稳定性变坏 */

        }

        //二维卡尔曼滤波器
        public static double kalman2_filter(ref kalman2_state state, double z_measure)
        {
            double temp0 = 0.0f;
            double temp1 = 0.0f;
            double temp2 = 0.0f;
            //predict
            state.x[0] = state.A[0, 0] * state.x[0] + state.A[0, 1] * state.x[1];
            // x[0] here is already the predicted value; with A[1,0] at 0 as set by kalman2_init it
            // does not affect x[1].
            state.x[1] = state.A[1, 0] * state.x[0] + state.A[1, 1] * state.x[1];

            /* p(n|n-1)=A*p(n-1|n-1)*A'+q */
            // temp0, temp1, temp2 and p[1, 1] first take A*p from the old entries; the next four
            // lines multiply that by A'.
            temp0 = state.A[0, 0] * state.p[0, 0] + state.A[0, 1] * state.p[1, 0];
            temp1 = state.A[0, 0] * state.p[0, 1] + state.A[0, 1] * state.p[1, 1];
            temp2 = state.A[1, 0] * state.p[0, 0] + state.A[1, 1] * state.p[1, 0];
            state.p[1, 1] = state.A[1, 0] * state.p[0, 1] + state.A[1, 1] * state.p[1, 1];
            state.p[0, 0] = temp0 * state.A[0, 0] + temp1 * state.A[0, 1] + state.q[0];
            state.p[0, 1] = temp0 * state.A[1, 0] + temp1 * state.A[1, 1];
            state.p[1, 0] = temp2 * state.A[0, 0] + state.p[1, 1] * state.A[0, 1];
            state.p[1, 1] = temp2 * state.A[1, 0] + state.p[1, 1] * state.A[1, 1] + state.q[1];

            // temp0 and temp1 form P times H', and temp2 the innovation variance H P H' + r; with
            // the default H these reduce to p[0,0], p[1,0] and p[0,0] + r.
            temp0 = state.p[0, 0] * state.H[0] + state.p[0, 1] * state.H[1];
            temp1 = state.p[1, 0] * state.H[0] + state.p[1, 1] * state.H[1];
            temp2 = state.r + state.H[0] * temp0 + state.H[1] * temp1;

            state.gain[0] = temp0 / temp2;
            state.gain[1] = temp1 / temp2;

            temp2 = state.H[0] * state.x[0] + state.H[1] * state.x[1];

            state.x[0] = state.x[0] + state.gain[0] * (z_measure - temp2);
            state.x[1] = state.x[1] + state.gain[1] * (z_measure - temp2);

            /* p(n|n)=(I-K*H)*p(n|n-1) = p(n|n-1) - K*(H*p(n|n-1)) */
            temp0 = state.H[0] * state.p[0, 0] + state.H[1] * state.p[1, 0];
            temp1 = state.H[0] * state.p[0, 1] + state.H[1] * state.p[1, 1];
            state.p[0, 0] = state.p[0, 0] - state.gain[0] * temp0;
            state.p[0, 1] = state.p[0, 1] - state.gain[0] * temp1;
            state.p[1, 0] = state.p[1, 0] - state.gain[1] * temp0;
            state.p[1, 1] = state.p[1, 1] - state.gain[1] * temp1;

            return state.x[0];
        }
        #endregion
        private const uint A = 10; //限制最大偏差

        private static UInt16 Value = 0;
        /// <summary>
        /// Returns val when it is within A of the stored Value, otherwise Value; with Value 0, an
        /// input of 7 passes and 15 yields 0. Each subtraction is guarded by its comparison so the
        /// unsigned difference cannot wrap.
        /// </summary>
        public static uint AmplitudeLimiterFilter(uint val)
        {

            if ((val > Value && val - Value > A) || (Value > val && Value - val > A))
            {
                return (Value);
            }
            else
            {
                return (val);
            }
        }

        private const ushort N1 = 9;
        /// <summary>
        /// Median of the first nine entries of val, which must hold at least nine; sorting a copy
        /// leaves the caller's order intact. Example: 5,1,9,3,7,2,8,4,6 returns 5.
        /// </summary>
        public static uint MiddleValueFilter(uint[] val)
        {
            uint i, j;
            uint iTemp;
            uint[] value_buf = new uint[N1 /* 9 */];

            for (i = 0; i < N1; i++)
            {
                value_buf[i] = val[i];
            }

            for (j = 0; j < N1 - 1; j++)
            {
                for (i = 0; i < N1 - j - 1; i++)
                {
                    if (value_buf[i] > value_buf[i + 1])
                    {
                        iTemp = value_buf[i];
                        value_buf[i] = value_buf[i + 1];
                        value_buf[i + 1] = iTemp;
                    }

                }
            }
            return value_buf[(N1 - 1) / 2];
        }

        private const uint N2 = 12;
        /// <summary>
        /// val needs at least twelve entries; integer division drops the fraction, so a sum of 100
        /// gives 8.
        /// </summary>
        public static uint ArithmeticalAverageValueFilter(uint[] val)
        {
            uint i, k;
            uint iSum = 0;

            for (i = 0; i < N2 /*12 */; i++)
            {
                iSum += val[i];
            }

            k = iSum / N2;
            return (k);
        }

        private const uint N3 = 12;
        private const int N4 = 12;
        /// <summary>
        /// Data needs at least 13 entries: the new value goes in at index 12, every entry moves
        /// down one, and the mean of indices 0 to 11, the twelve newest, is returned. Index 12
        /// keeps the new value, duplicating index 11.
        /// </summary>
        public static uint Gilde(uint[] Data, uint newval)
        {
            uint i, k;
            uint iSum = 0;

            Data[N4] = newval;
            for (i = 0; i < N3 /*12 */; i++)
            {
                Data[i] = Data[i + 1];
                iSum += Data[i];
            }
            k = iSum / N3;
            return (k);
        }
        /// <summary>
        /// Keeps a twelve-entry window in datas, allocating zeros when null, and averages it
        /// without its smallest and largest values. Example: if the window holds 1 to 12 after the
        /// shift, 2 to 11 remain, sum 65, and 6 is returned. A non-null datas shorter than twelve
        /// throws.
        /// </summary>
        public static int Middle(ref int[] datas, int newData)
        {
            int i, j, k, m;
            int[] temp = new int[N4];
            int wOutData = 0;
            if (datas == null) datas = new int[N4];
            for (i = 0; i < N4 - 1; i++)
            {
                datas[i] = datas[i + 1];
                temp[i] = datas[i];
            }

            datas[N4 - 1] = newData;
            temp[N4 - 1] = datas[N4 - 1];

            for (i = 0; i < N4 - 1; i++)
            {
                for (j = 0; j < N4 - i - 1; j++)
                {
                    if (temp[j] > temp[j + 1])
                    {
                        m = temp[j];
                        temp[j] = temp[j + 1];
                        temp[j + 1] = m;
                    }
                }
            }
            wOutData = 0;
            for (k = 1; k < N4 - 1; k++)
            {
                wOutData += temp[k];
            }
            // 10 is the count of values summed, indices 1 to 10, which equals N4 minus 2 only
            // while N4 is 12.
            wOutData = wOutData / 10;
            return (wOutData);
        }

        /// <summary>
        /// QUEUE holds QueueLen values, newest at index 0, all zeros when allocated here. The scan
        /// shifts each entry up one slot, so the next call finds the current newest also at index 1
        /// and overwriting index 0 loses nothing. QueueLen must not exceed QUEUE's length and
        /// should be above 2, the divisor being QueueLen minus 2.
        /// </summary>
        public static Double Filter(ref double[] QUEUE, double NewData, int QueueLen)
        {
            if (QUEUE == null) QUEUE = new double[QueueLen];
            QUEUE[0] = NewData;
            double max;
            double min;
            double sum;
            int count;
            max = QUEUE[0];
            min = QUEUE[0];
            sum = QUEUE[0];
            count = QueueLen - 1;

            for (; count != 0; count--)
            {
                // Max and min both start at the newest value, so a value above max cannot also be
                // below min and the else-if misses nothing.
                if (QUEUE[count] > max)
                {
                    max = QUEUE[count];
                }
                else if (QUEUE[count] < min)
                {
                    min = QUEUE[count];
                }

                sum += QUEUE[count];
                QUEUE[count] = QUEUE[count - 1];
            }

            count = QueueLen - 2;
            // Drops the largest and smallest of the QueueLen values and averages the rest.
            // Example: QueueLen 6 gives count 4; values 1,2,3,4,5,6 leave sum 14, and 14 / 4 = 3.5.
            sum = sum - max - min;
            sum /= count;

            return sum;

        }
        #region 限幅法
        /*【4】限幅法（amplitude_limiter）*/
        private static double A_limit = 10;

        private static int N_limit = 3;
        /// <summary>
        /// A_limit is static, so this changes the limit for every caller of Limit at once.
        /// </summary>
        public static void InitLimite(int speedLimit) {

            A_limit = speedLimit;
        }
        /// <summary>
        /// The rate of change is val minus the newest stored sample Data[N_limit - 1], over time,
        /// reported through Speed; val is kept only within A_limit, otherwise the newest sample
        /// repeats. Data needs N_limit + 1 entries. Example with Data all 0, A_limit 10, time 1:
        /// val 5 gives Data 0,0,5,5 and about 1.67; val 50 is rejected and gives 0.
        /// </summary>
        public static double Limit(double val, double time, ref double[] Data, ref double Speed)
        {

            double OutData;
            double iSum = 0;
            int i;




            //首先计算速度，如果速度小于门限值则认为数据合理，不进行限幅计算
            double calspeed;
            // A zero or negative time gives a speed of int.MaxValue, which rejects val unless
            // A_limit is at least that high.
            if (time <= 0)
            {
                calspeed = int.MaxValue;
            }
            else
            {
                calspeed = (val - Data[N_limit - 1]) / time;
            }
            if (calspeed < 0)
            {
                calspeed *= -1;
            }
            Speed = calspeed;
            if (calspeed > A_limit)
            {
                Data[N_limit] = Data[N_limit - 1];
            }
            else
            {
                Data[N_limit] = val;
            }

            //计算平均值
            for (i = 0; i < N_limit; i++)
            {
                Data[i] = Data[i + 1];
                iSum += Data[i];
            }
            OutData = iSum / N_limit;
            return (OutData);
        }
        #endregion
    }
}
