/*
 * Keeps a rolling record of distance and elapsed time for each tag and derives average and
 * instantaneous speeds from it. SpeedHashTableClass maps each tag id string to its own SpeedClass.
 * It creates one with a 20-entry window on the first Add for that tag, and guards the map with a
 * reader-writer lock: Add takes the write lock and queries take the read lock. SpeedClass keeps a
 * circular buffer whose running totals change on each accepted sample, so its speed getters only
 * divide two stored totals. TimeClass separately turns Unix second stamps into local DateTime
 * values or formatted strings.
 */
using System;
using System.Linq;
using System.Collections;
using System.Threading;

namespace dradevel.TrigonometricLibrary
{
    public class SpeedHashTableClass
    {
        /// <summary>
        /// Already wrapped by Hashtable.Synchronized, and each access in this class also runs under
        /// the reader-writer lock; the constructor replaces this initial table with a new one.
        /// </summary>
        public Hashtable CardSpeedInfo_Hashtable = Hashtable.Synchronized(new Hashtable());
        /// <summary>
        /// Static, so one lock is shared by all SpeedHashTableClass instances, and an Add on one
        /// instance blocks queries on every other.
        /// </summary>
        private static ReaderWriterLockSlim CardSpeedInfo_Hashtable_ReadWriteLock = new ReaderWriterLockSlim();

        public SpeedHashTableClass() 
        {
            CardSpeedInfo_Hashtable = Hashtable.Synchronized(new Hashtable());
        }
        /// <summary>
        /// Finds or creates the tag's SpeedClass and passes the sample on; with the window length
        /// of 20, AvgSpeed stays 0 for a tag until 20 samples have been accepted. Exceptions are
        /// written to the console and not rethrown.
        /// </summary>
        public void Add(double distance, string tagid, UInt32 update_time, UInt32 seq)
        {
            try
            {
                // Entered inside the try block, so the finally checks IsWriteLockHeld before
                // exiting and does not try to release a lock that was never taken.
                CardSpeedInfo_Hashtable_ReadWriteLock.EnterWriteLock();
                SpeedClass tagSp;
                if (!CardSpeedInfo_Hashtable.Contains(tagid))
                {
                    tagSp = new SpeedClass(20);
                    CardSpeedInfo_Hashtable.Add(tagid, tagSp);
                }
                else
                {
                    tagSp = (SpeedClass)CardSpeedInfo_Hashtable[tagid];
                }
                tagSp.Add(distance, update_time, seq);
            }
            catch (Exception ex)
            {
                Console.WriteLine("SpeedHashTableClass Add" + ex.Message);
            }
            finally
            {
                if (CardSpeedInfo_Hashtable_ReadWriteLock.IsWriteLockHeld)
                    CardSpeedInfo_Hashtable_ReadWriteLock.ExitWriteLock();
            }
        }
        public double AvgSpeed(string tagid)
        {
            double re = 0;
            // The read lock lets several queries run at once but waits while Add holds the write
            // lock.
            CardSpeedInfo_Hashtable_ReadWriteLock.EnterReadLock();
            try
            {
                // An unknown tag gives null here and leaves 0, as in LastUpdateTime.
                SpeedClass sp = (SpeedClass)CardSpeedInfo_Hashtable[tagid];
                if (sp != null) re = sp.AvgSpeed;
            }
            finally
            {
                CardSpeedInfo_Hashtable_ReadWriteLock.ExitReadLock();
            }
            return re;
        }
        /// <summary>
        /// Speed of the most recent accepted interval only; 0 for an unknown tag or before the tag
        /// has an accepted sample.
        /// </summary>
        public double InstantaneousSpeed(string tagid)
        {
            double re = 0;
            CardSpeedInfo_Hashtable_ReadWriteLock.EnterReadLock();
            try
            {
                SpeedClass sp = (SpeedClass)CardSpeedInfo_Hashtable[tagid];
                if (sp != null) re = sp.InstantaneousSpeed;
            }
            finally
            {
                CardSpeedInfo_Hashtable_ReadWriteLock.ExitReadLock();
            }
            return re;
        }
        /// <summary>
        /// 返回最近一次数据更新时间
        /// </summary>
        public UInt32 LastUpdateTime(string tagid)
        {
            UInt32 re = 0;
            try
            {
                // An unknown tag is caught here and 0 is returned.
                CardSpeedInfo_Hashtable_ReadWriteLock.EnterReadLock();
                SpeedClass sp = (SpeedClass)CardSpeedInfo_Hashtable[tagid];
                re = sp.LastUpdateTime;
            }
            catch (Exception ex)
            {
                Console.WriteLine("LastUpdateTime" + ex.Message);
            }
            finally
            {
                if (CardSpeedInfo_Hashtable_ReadWriteLock.IsReadLockHeld)
                    CardSpeedInfo_Hashtable_ReadWriteLock.ExitReadLock();
            }
            return re;
        }
    }

    /// <summary>
    /// 位置和速度的最小统计单位，一张卡单独维护一个SpeedClass
    /// 统计有效时间为len个前次更新记录
    /// </summary>
    public class SpeedClass
    {
        public double Displacement { get; set; }
        /// <summary>
        /// Reads the running totals, so it is 0 until Count reaches Length, and also when the
        /// summed time is within 0.00001 of zero; otherwise the quotient is scaled by 3.6.
        /// </summary>
        public double AvgSpeed
        {
            get
            {
                if (TotalDurations <= 0.00001 || Count < Length)
                    return 0;
                else
                    return TotalDistance / TotalDurations * 3.6;
            }
        }
        /// <summary>
        /// Uses only the last accepted sample; CurrentDurations starts at 0, so this is 0 until a
        /// sample is accepted.
        /// </summary>
        public double InstantaneousSpeed
        {
            get
            {
                if (CurrentDurations <= 0.00001)
                    return 0;
                else
                    return CurrentDistance / CurrentDurations * 3.6;
            }
        }
        public UInt32 LastUpdateTime
        {
            get
            {
                return _LastUpdateTime;
            }
        }
        /// <summary>
        /// Set even for samples that are then rejected, so the next interval is measured from the
        /// latest stamp seen.
        /// </summary>
        private UInt32 _LastUpdateTime = 0;

        double CurrentDistance, CurrentDurations, CurrentSeq;
        /// <summary>
        /// 最近len条数据的总距离
        /// </summary>
        double TotalDistance;
        /// <summary>
        /// 最近len条数据的总时间
        /// </summary>
        double TotalDurations;

        /// <summary>
        /// 各位置之间的距离
        /// </summary>
        double[] DistanceArray;
        /// <summary>
        /// 各位置之间经过的时间
        /// </summary>
        double[] DurationsArray;
        /// <summary>
        /// 各位置对应的实际时间
        /// </summary>
        DateTime[] UpdateTimeArray;
        /// <summary>
        /// 各位置对应的序号
        /// </summary>
        UInt32[] SeqArray;

        /// <summary>
        /// 时间和距离数组指针
        /// </summary>
        int Head;
        /// <summary>
        /// Head is the next slot to write; Tail is the slot whose values leave the totals once the
        /// buffer is full.
        /// </summary>
        int Tail;
        /// <summary>
        /// Accepted samples, capped at Length.
        /// </summary>
        private int Count;
        private int Length;

        /// <summary>
        /// Tail starts at len - 1 so that its first advance lands on slot 0, the oldest entry.
        /// </summary>
        public SpeedClass(int len)
        {
            DistanceArray = new double[len];
            DurationsArray = new double[len];
            UpdateTimeArray = new DateTime[len];
            SeqArray = new UInt32[len];
            Head = 0;
            Tail = len - 1;
            Length = len;
        }


        /// <summary>
        /// Steps a buffer index forward, wrapping from Length - 1 back to 0.
        /// </summary>
        private int IndexAddOne(int index)
        {
            if (index == Length - 1)
            {
                index = 0;
            }
            else
            {
                index++;
            }
            return index;
        }
        /// <summary>
        /// 添加当前和前次记录时间差，添加当前和前次记录距离差
        /// </summary>
        /// <param name="Distance"></param>
        public void Add(double Distance, UInt32 update_time, UInt32 seq)
        {
            // Filters in order: duplicate stamp, gap over the 10 * 1000 limit, then the speed
            // limit; only a sample that passes all three reaches the buffer.
            CurrentSeq = seq;
            // Unsigned subtraction: a stamp earlier than the last one wraps to a very large value,
            // which the limit below then discards. Example: last 1000 and new 1500 give 500.
            UInt32 diff_time = update_time - _LastUpdateTime;
            if (diff_time == 0)//重复数据包
                return;
            _LastUpdateTime = update_time;
            if (diff_time > 10 * 1000)//第一个数据上来的时候时间差为0，等于第二个更新时间，为防止体制过大问题设置十秒门限
                return;
            // The 60 limit applies only once the buffer is full, so the first Length samples are
            // accepted whatever speed they imply. Example: distance 20 over a gap of 1 gives 72
            // and is dropped once full.
            if (Count >= Length && Distance / diff_time * 3.6 > 60)//速度超过60认为出现问题
                return;
            if (Count < Length)
                Count++;
            DurationsArray[Head] = diff_time;
            DistanceArray[Head] = Distance;
            // Adds the stamp as seconds to a fixed 1970-01-01 08:00 base, independent of the
            // machine's time zone.
            UpdateTimeArray[Head] = DateTime.Parse("1970-01-01 08:00:00").AddSeconds(update_time);
            SeqArray[Head] = seq;

            TotalDistance += Distance;
            TotalDurations += diff_time;

            CurrentDistance = Distance;
            CurrentDurations = diff_time;

            // With len 3, Tail starts at 2; the third accepted sample moves Tail to 0 and
            // subtracts slot 0. Each later sample writes into the slot Tail points at, then Tail
            // advances and subtracts the next slot, so once full the totals hold the newest Length
            // - 1 intervals.
            Head = IndexAddOne(Head);
            if (Count == Length)
            {
                Tail = IndexAddOne(Tail);
                TotalDistance -= DistanceArray[Tail];
                TotalDurations -= DurationsArray[Tail];
            }
        }
        /// <summary>
        /// Writes the running totals and both speeds to the console.
        /// </summary>
        public void PrintDebugSpeedInfo()
        {
            Console.WriteLine("TotalDistance:" + TotalDistance.ToString() + "TotalDurations:" + TotalDurations.ToString());
            Console.WriteLine("AvgSpeed:" + AvgSpeed.ToString() + "公里，InstantaneousSpeed:" + InstantaneousSpeed.ToString() + "公里");
        }
    }

    public static class TimeClass
    {
        /// <summary>
        /// 将Unix时间戳转换为DateTime类型时间
        /// </summary>
        /// <param name="stamp">Unix时间戳</param>
        /// <returns>DateTime</returns>
        public static DateTime UnixTimeToDateTime(UInt32 stamp)
        {
            // The stamp counts from 1970-01-01 00:00 UTC; the result is converted once to the
            // machine's local time zone.
            return TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(stamp));
        }
        /// <summary>
        /// Same conversion as UnixTimeToDateTime, formatted as year-month-day and 24-hour time; for
        /// example, stamp 0 in a UTC+8 zone gives 1970-01-01 08:00:00.
        /// </summary>
        public static string UnixTimeToDateTimeString(UInt32 stamp)
        {
            DateTime dateTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(stamp));
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
