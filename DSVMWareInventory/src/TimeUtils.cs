/*
 * Turns a DateTime into a floating-point day count. EncodeDate gives the whole-day part,
 * EncodeTime gives the fraction of the day, and EncodeDateTime joins them. Out-of-range date or
 * time parts throw a plain Exception.
 */
using System;

namespace DSVMWareInventory
{
    class TimeUtils
    {
        /// <summary>
        /// Row 0 holds month lengths for common years and row 1 for leap years. The 0/1 result of
        /// IsLeapYear picks the row.
        /// </summary>
        public static int[,] DayTable = new int[2, 12] {{31,28,31,30,31,30,31,31,30,31,30,31},
                                                                 {31,29,31,30,31,30,31,31,30,31,30,31}};
        /// <summary>
        /// Years divisible by 4 are leap years, except centuries not divisible by 400, so 1900
        /// gives 0 and 2000 gives 1.
        /// </summary>
        static int IsLeapYear(int Year)
        {
            if ((Year % 4) == 0)
                if (((Year % 100) != 0) || ((Year % 400) == 0))
                    return 1;
            return 0;
        }

        public static double DateTimeToFloat(DateTime dt)
        {
            return EncodeDateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
        }

        public static double EncodeDate(int Year, int Month, int Day)
        {
            int I;
            int l;
            l = IsLeapYear(Year);
            if ((Year >= 1) && (Year <= 9999) && (Month >= 1) && (Month <= 12) && (Day >= 1) && (Day <= DayTable[l, Month - 1]))
            {
                // Adds the lengths of every month before Month, so Day becomes the day of the
                // year. For March this adds January and February.
                for (I = 0; I <= Month - 2; I++)
                    Day = Day + DayTable[l, I];
                I = Year - 1;
                // Counts the days in all earlier years, leap days included, then shifts by a fixed
                // offset. For 1 January of year 1, I=0 and Day=1, giving -693593.
                return (I * 365 + I / 4 - I / 100 + I / 400 + Day - 693594);
            }
            else
                throw new Exception("Invalid argument to date encode");
        }

        public static double EncodeTime(int Hour, int Min, int Sec, int MSec)
        {
            int HourOffset = 24;
            int MinOffset = 60;
            int SecOffset = 60;
            int MSecOffset = 1000;

            int DayMinCount = HourOffset * MinOffset;
            int DaySecCount = DayMinCount * SecOffset;
            // This equals 86,400,000 milliseconds per day.
            double DayMSecCount = DaySecCount * MSecOffset;

            if (Hour < HourOffset && Min < MinOffset && Sec < SecOffset && MSec < MSecOffset)
            {
                // For example, 12:00:00.000 gives 43,200,000 / 86,400,000 = 0.5.
                return (Hour * (MinOffset * SecOffset * MSecOffset) +
                  Min * (SecOffset * MSecOffset) +
                  Sec * MSecOffset + MSec) /
                  DayMSecCount;
            }
            else
                throw new Exception("Invalid argument to time encode");
        }

        public static double EncodeDateTime(int Year, int Month, int Day, int Hour, int Min, int Sec, int MSec)
        {
            double Result;
            Result = EncodeDate(Year, Month, Day);
            // For negative day values the time fraction is subtracted, so -1 at 06:00 becomes
            // -1.25.
            if (Result >= 0)
                Result = Result + EncodeTime(Hour, Min, Sec, MSec);
            else
                Result = Result - EncodeTime(Hour, Min, Sec, MSec);
            return Result;
        }
    }
}
