/*
 * Represents a time of day as hour and minute, with both fields set to -1 standing for "no time".
 * It parses and formats the compact HHMM integer and string forms plus "HH:MM" text. Arithmetic
 * works in total minutes: differences wrap across midnight, while addition does not wrap at 24
 * hours. Comparison, equality and hashing all rest on the hour and minute values. The file also
 * defines a plain exception type carrying a message.
 */
using System;
using System.Globalization;

namespace BelvoTor
{
    [Serializable]
    public class BxTime: ICloneable, IComparable  
    {
        /// <summary>
        /// Hour and minute are -1 together for a null time, set by Clear; IsNull checks only the
        /// hour.
        /// </summary>
        private sbyte myHour = 0;
        private sbyte myMinute = 0;
        
        /// <summary>
        /// Returns a new 00:00 instance on every access.
        /// </summary>
        public static BxTime LastOrFirstMinuteInDay {
	        get {
		        BxTime nTime = new BxTime(0,0); //Midnight
		        return nTime;
	        }
        }

        public int Hour
        {
            get { return myHour; }
            set { myHour = (sbyte)value; }
        }

        public int Minute
        {
            get { return myMinute; }
            set { myMinute = (sbyte)value; }
        }

        /// <summary>
        /// A parameterless instance is a null time, not midnight.
        /// </summary>
        public BxTime()
        {
            Clear();
        }

        /// <summary>
        /// Reads the HHMM integer form: 1430 gives 14:30 and 905 gives 09:05. No range check is
        /// made.
        /// </summary>
        public BxTime(int val)
        {
            Hour = val / 100;
            Minute = val % 100;
        }

        public BxTime(System.TimeSpan span)
            : this(span.Hours, span.Minutes)
        {
        }

        public BxTime(int hour, int minute)
        {
            Hour = hour;
            Minute = minute;
        }

        public BxTime(DateTime time)
            : this(time.Hour, time.Minute)
        {
        }

        public BxTime(string time)
        {

            if (BxCoreUtility.IsEmpty(time))time = "0";

            // Short inputs are zero-padded to four characters before parsing, so "5" becomes
            // "0005" and "930" becomes "0930". An empty input becomes "0000".
            if (time.Length == 1)
            {
                time = "000" + time;
            }

            else if (time.Length == 2)
            {
                time = "00" + time;
            }

            else if (time.Length == 3)
            {
                time = "0" + time;
            }

            DateTime dr;
            if (DateTime.TryParseExact(time, BxCoreUtility.TIME_FORMATS,
                System.Globalization.CultureInfo.CurrentCulture, DateTimeStyles.None, out dr))
            {
                Hour = dr.Hour;
                Minute = dr.Minute;
            }
            else
            {
                Hour = 0;
                Minute = 0;
            }
        }


        public object Clone()
        {
            return new BxTime(this.Hour, this.Minute);
        }

        public bool IsNull()
        {
            return myHour < 0;
        }

        public void Clear()
        {
            myHour = (sbyte)-1;
            myMinute = (sbyte)-1;
        }

        /// <summary>
        /// A negative result gives a null time, and there is no wrap past midnight: 23:50 plus 20
        /// minutes gives 24:10.
        /// </summary>
        public BxTime AddMinutes(int minutes)
        {
            int newValue = (myHour * 60 + myMinute);
            newValue = newValue + minutes;
            if (newValue < 0) return new BxTime();
            return new BxTime(newValue / 60, newValue % 60);
        }

        /// <summary>
        /// Wraps within one day: 00:10 minus 20 gives -10, which becomes 1430 minutes, i.e. 23:50.
        /// </summary>
        public BxTime SubMinutes(int minutes)
        {
            int newValue = (myHour * 60 + myMinute);
            newValue = newValue - minutes;
            newValue = newValue % 1440; //One day
            if (newValue < 0) newValue += 1440;
            return new BxTime(newValue / 60, newValue % 60);
        }

        public override string ToString()
        {
            // A null time prints as "0", which the string constructor reads back as 00:00; other
            // times print as HHMM, e.g. 9:05 gives "0905".
            if (IsNull()) return "0";
            return Hour.ToString().PadLeft(2, '0') + Minute.ToString().PadLeft(2, '0');
        }

        public DateTime AsDateTime
        {
            get
            {
                if (!this.IsNull())
                    return new DateTime(1970, 1, 1).AddHours(Hour).AddMinutes(Minute);
                else
                    return (DateTime)BxCoreUtility.NULL_Date;
            }
        }

        /// <summary>
        /// Same HHMM integer the int constructor reads, e.g. 14:30 gives 1430.
        /// </summary>
        public int SBOInternalFormatInteger
        {
            get
            {
                return (Hour * 100) + Minute;
            }
        }

        public Int16 SBOInternalFormatShortInteger
        {
            get
            {
                return (Int16)((Hour * 100) + Minute);
            }
        }
        public string SBODBDataSourceFormat
        {
            get
            {
                return SBOInternalFormatInteger.ToString();
            }
        }

        public string SBOInternalFormat
        {
            get
            {
                return SBOInternalFormatInteger.ToString();
            }
        }

        public string SBODisplayFormat
        {
            get
            {
                return SBODBDataTableFormat;
            }
        }

        public int TotalMinutes
        {
            get
            {
                return Hour * 60 + Minute;

            }
        }
        public string SBODBDataTableFormat
        {
            get
            {
                if (IsNull())
                {
                    return "00:00";
                }
                else
                {
                    return Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0');
                }
            }
        }

        public string SBODBFormat
        {
            get
            {
                if (IsNull())
                {
                    return "00:00";
                }
                else
                {
                    return Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0');
                }
            }
        }


        public string SortableFormat
        {
            get
            {
                if (IsNull())
                {
                    return "00:00";
                }
                else
                {
                    return Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0');
                }
            }
        }

        /// <summary>
        /// A null time counts as 00:00. An end earlier than the start adds a day: 22:00 to 01:30
        /// gives 1320 and 90, the 90 becomes 1530, so the result is 210.
        /// </summary>
        public static int GetDifferenceInMinutes(BxTime fromTime, BxTime toTime)
        {
            int first;
            int second;
            first = !fromTime.IsNull() ? fromTime.Hour * 60 + fromTime.Minute : 0;
            second = !toTime.IsNull() ? toTime.Hour * 60 + toTime.Minute : 0;
            if (second < first)
            {
                second += 60 * 24;
            }
            return second - first;
        }

        /// <summary>
        /// Same rule as GetDifferenceInMinutes, returned as a time: 22:00 to 01:30 gives 03:30.
        /// </summary>
        public static BxTime GetDifference(BxTime fromTime, BxTime toTime)
        {
            int first;
            int second;
            first = !fromTime.IsNull() ? fromTime.Hour * 60 + fromTime.Minute : 0;
            second = !toTime.IsNull() ? toTime.Hour * 60 + toTime.Minute : 0;
            if (second < first)
            {
                second += 60 * 24;
            }
            int diff = second - first;
            return new BxTime(diff / 60, diff % 60);
        }

        public static BxTime Max(BxTime t1, BxTime t2)
        {
            if (t1 > t2) return t1;
            return t2;
        }

        public static BxTime Min(BxTime t1, BxTime t2)
        {
            if (t1 < t2) return t1;
            return t2;
        }

        public static bool operator <(BxTime left, BxTime right)
        {
            return left.CompareTo(right) == -1;
        }

        public static bool operator >(BxTime left, BxTime right)
        {
            return left.CompareTo(right) == 1;
        }

       
        /// <summary>
        /// left - right measures forward from right to left, wrapping over midnight, so 01:00 -
        /// 23:00 gives 02:00.
        /// </summary>
        public static BxTime operator -(BxTime left, BxTime right)
        {
            return GetDifference(right, left);
        }

        /// <summary>
        /// Sums the minutes without wrapping: 20:00 + 05:00 gives 25:00.
        /// </summary>
        public static BxTime operator +(BxTime left, BxTime right)
        {
            int sum = left.Hour * 60 + left.Minute + right.Hour * 60 + right.Minute;
            return new BxTime(sum / 60, sum % 60);
        }

        public static int GetDifferenceInSeconds(BxTime fromTime, BxTime toTime)
        {
            int difference = BxTime.GetDifferenceInMinutes(fromTime, toTime);
            return difference * 60;
        }

        /// <summary>
        /// A null time (-1, -1) sorts before every real time. Any object that is not a BxTime, null
        /// included, compares as smaller than this instance.
        /// </summary>
        public int CompareTo(Object obj)
        {
            if (obj is BxTime)
            {
                BxTime time = (BxTime)obj;
                if (Hour == time.Hour && Minute == time.Minute) return 0;
                if (Hour < time.Hour || (Hour == time.Hour && Minute < time.Minute)) return -1;
                return 1;
            }
            return 1;
        }
        public static bool operator !=(BxTime left, BxTime right)
        {
            if ((Object)left == null && (Object)right == null) return false;
            if ((Object)left == null || (Object)right == null) return true;
            return !left.Equals(right);
        }
        public static bool operator ==(BxTime left, BxTime right)
        {
            if ((Object)left == null && (Object)right == null) return true;
            if ((Object)left == null || (Object)right == null) return false;
            return left.Equals(right);
        }

        /// <summary>
        /// Compares the HHMM strings, so two null times are equal and a null time differs from
        /// 00:00.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is BxTime && this.SBOInternalFormat == ((BxTime)obj).SBOInternalFormat;
        }


        /// <summary>
        /// Hours times sixty plus minutes is equal for instances that Equals treats as equal,
        /// keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode()
        {
            return (Hour * 60) + Minute;
        }
    }

    public class BxUserException : Exception
    {
        public BxUserException(String text) : base(text) {}

  }
}
