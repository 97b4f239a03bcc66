/*
 * Wraps a DateTime and exposes it as yyyyMMdd text or as its year, month and day parts. The shift
 * helpers return new instances, and no member changes the stored value after construction.
 */
using System;
using System.Globalization;

namespace BelvoTor
{
    public class TxDate
    {
        /// <summary>
        /// The default constructor keeps the moment of construction, time included; the formatted
        /// properties show only the date.
        /// </summary>
        private DateTime _date = DateTime.Now;
        private const string DATE_FORMAT = "yyyyMMdd";            // formaatti, jolla päivä kirjoitetaan ja luetaan
        private const string YEAR_FORMAT = "yyyy";                // vuosi esim. 2009
        private const string MONTH_FORMAT = "MM";                 // kuukausi esim. 01
        private const string DAYOFMONTH_FORMAT = "dd";            // päivä in the month
        private const string DAYOFWEEK_FORMAT = "";               // week day (mo,tu,we,th,fr,sa,su)
        private const string DAYOFYEAR_FORMAT = "";               // day of year
        private const string WEEK_FORMAT = "";                    // week of the year

        public TxDate() { }

        public TxDate(DateTime date)
        {
            _date = date;
        }

        public TxDate(string date)
        {
            // If the text is not exactly yyyyMMdd, TryParseExact sets _date to DateTime.MinValue,
            // replacing the current-time default, and no error is raised.
            DateTime.TryParseExact(date, DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out _date);
        }

        public string date
        {
            get
            {
                return _date.ToString(DATE_FORMAT);
            }
        }
        public string year
        {
            get
            {
                return _date.ToString(YEAR_FORMAT);
            }
        }
        public string month
        {
            get
            {
                return _date.ToString(MONTH_FORMAT);
            }
        }
        public string day
        {
            get
            {
                return _date.ToString(DAYOFMONTH_FORMAT);
            }
        }

        public string Format(string format)
        {
            return _date.ToString(format);
        }

        public TxDate AddDays(int days)
        {
            return new TxDate(_date.AddDays(days));
        }
        public TxDate AddWeeks(int weeks)
        {
            return new TxDate(_date.AddDays(weeks * 7));
        }
        public TxDate AddMonths(int months)
        {
            // DateTime.AddMonths clamps to the last day of the target month, so the 31st plus one
            // month lands on the 30th when that month has 30 days.
            return new TxDate(_date.AddMonths(months));
        }
        public TxDate AddYears(int years)
        {
            return new TxDate(_date.AddYears(years));
        }
        
        /// <summary>
        /// A weekend date moves back to the preceding Friday, Saturday by one day and Sunday by
        /// two; a weekday comes back as a new instance of the same date.
        /// </summary>
        public TxDate noweekend
        {
            get
            {
                DayOfWeek weekDay = _date.DayOfWeek;
                DateTime date = _date;
                if (weekDay == DayOfWeek.Sunday)
                {
                    date = _date.AddDays(-2);
                }
                else if (weekDay == DayOfWeek.Saturday)
                {
                    date = _date.AddDays(-1);
                }
                return new TxDate(date);
            }
        }
    }
}
