using System;
using System.Globalization;

namespace CalendarMaker
{
    /// <summary>
    /// The Chinese calendar texts of one Gregorian date: lunar day, solar term and holidays.
    /// paint.BmpOut sets Date for each day it draws, then reads the texts it needs.
    /// </summary>
    public class CNDate
    {
        public DateTime Date = DateTime.Today;

        ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();

        string[] dayNames = { "初一", "初二", "初三", "初四", "初五", "初六", "初七", "初八", "初九", "初十",
            "十一", "十二", "十三", "十四", "十五", "十六", "十七", "十八", "十九", "二十",
            "廿一", "廿二", "廿三", "廿四", "廿五", "廿六", "廿七", "廿八", "廿九", "三十" };
        string[] monthNames = { "正月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "冬月", "腊月" };
        string[] termNames = { "小寒", "大寒", "立春", "雨水", "惊蛰", "春分", "清明", "谷雨", "立夏", "小满", "芒种", "夏至",
            "小暑", "大暑", "立秋", "处暑", "白露", "秋分", "寒露", "霜降", "立冬", "小雪", "大雪", "冬至" };

        /// <summary>
        /// The lunar month and day of Date as month * 100 + day, so 正月初一 is 101. The calendar
        /// counts a leap month as one more month of the year, so from the leap month on the count
        /// is one lower; leap tells whether Date lies in the leap month itself.
        /// </summary>
        int LunarMonthDay(out bool leap)
        {
            int y = calendar.GetYear(Date);
            int m = calendar.GetMonth(Date);
            int leapMonth = calendar.GetLeapMonth(y);
            leap = m == leapMonth;
            if (leapMonth > 0 && m >= leapMonth)
            {
                m--;
            }
            return m * 100 + calendar.GetDayOfMonth(Date);
        }

        public string GetLunarDayString()
        {
            bool leap;
            int md = LunarMonthDay(out leap);
            // The first day of a lunar month shows the month's name instead of 初一.
            if (md % 100 == 1)
            {
                return (leap ? "闰" : "") + monthNames[md / 100 - 1];
            }
            return dayNames[md % 100 - 1];
        }

        /// <summary>
        /// The solar term whose moment falls on Date in China time (UTC+8), else "". A term is
        /// the moment the Sun's apparent longitude reaches a multiple of 15 degrees; 小寒 is at
        /// 285 degrees.
        /// </summary>
        public string GetLunarHolDay()
        {
            DateTime start = Date.Date.AddHours(-8);
            double from = SunLongitude(start) / 15;
            double to = SunLongitude(start.AddDays(1)) / 15;
            if (Math.Floor(from) == Math.Floor(to))
            {
                return "";
            }
            return termNames[((int)Math.Floor(to) + 5) % 24];
        }

        /// <summary>
        /// The Sun's apparent longitude in degrees at a UTC time, by the low-precision solar
        /// formulas (about 0.01 degree, some fifteen minutes of the Sun's motion).
        /// </summary>
        double SunLongitude(DateTime utc)
        {
            double t = (utc - new DateTime(2000, 1, 1, 12, 0, 0)).TotalDays / 36525;
            double l0 = 280.46646 + 36000.76983 * t + 0.0003032 * t * t;
            double m = (357.52911 + 35999.05029 * t - 0.0001537 * t * t) * Math.PI / 180;
            double c = (1.914602 - 0.004817 * t - 0.000014 * t * t) * Math.Sin(m)
                + (0.019993 - 0.000101 * t) * Math.Sin(2 * m) + 0.000289 * Math.Sin(3 * m);
            double omega = (125.04 - 1934.136 * t) * Math.PI / 180;
            double lambda = (l0 + c - 0.00569 - 0.00478 * Math.Sin(omega)) % 360;
            return lambda < 0 ? lambda + 360 : lambda;
        }

        public string getGjr()
        {
            switch (Date.Month * 100 + Date.Day)
            {
                case 101: return "元旦";
                case 214: return "情人节";
                case 308: return "妇女节";
                case 312: return "植树节";
                case 401: return "愚人节";
                case 501: return "劳动节";
                case 504: return "青年节";
                case 601: return "儿童节";
                case 701: return "建党节";
                case 801: return "建军节";
                case 910: return "教师节";
                case 1001: return "国庆节";
                case 1225: return "圣诞节";
                default: return "";
            }
        }

        public string getNjr()
        {
            bool leap;
            int md = LunarMonthDay(out leap);
            if (leap)
            {
                return "";
            }
            // 除夕 is the last day of 腊月, which has 29 or 30 days.
            if (md / 100 == 12 && md % 100 == calendar.GetDaysInMonth(calendar.GetYear(Date), calendar.GetMonth(Date)))
            {
                return "除夕";
            }
            switch (md)
            {
                case 101: return "春节";
                case 115: return "元宵";
                case 505: return "端午";
                case 707: return "七夕";
                case 715: return "中元";
                case 815: return "中秋";
                case 909: return "重阳";
                case 1208: return "腊八";
                case 1223: return "小年";
                default: return "";
            }
        }

        public bool getGjjr()
        {
            int md = Date.Month * 100 + Date.Day;
            return md == 101 || md == 501 || md == 1001 || md == 1002 || md == 1003;
        }

        public bool getNjjr()
        {
            bool leap;
            int md = LunarMonthDay(out leap);
            return !leap && (md == 101 || md == 102 || md == 103 || md == 505 || md == 815);
        }
    }
}
