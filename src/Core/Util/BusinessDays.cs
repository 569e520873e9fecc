/*
 * Walks day by day from a start date up to, but not including, an end date. Every Monday-to-Friday
 * date counts as a working day; holidays are not considered.
 */
using System;
using System.Collections.Generic;

namespace Core.Util
{
    public static class BusinessDays
    {
        public static bool WorkingDay(this DateTime date)
        {
            return date.DayOfWeek != DayOfWeek.Saturday
                && date.DayOfWeek != DayOfWeek.Sunday;
        }

        public static IEnumerable<DateTime> GetAllDates(DateTime start, DateTime end)
        {
            DateTime currLoopDate = start;

            // The comparison includes the time of day, and each yielded date keeps start's time.
            // If start is not before end, nothing is yielded.
            while (currLoopDate < end)
            {
                yield return currLoopDate;
                currLoopDate = currLoopDate.AddDays(1);
            }
        }

        public static IEnumerable<DateTime> GetWorkingDates(DateTime start, DateTime end)
        {
            DateTime currLoopDate = start;

            while (currLoopDate < end)
            {
                if (WorkingDay(currLoopDate))
                    yield return currLoopDate;

                currLoopDate = currLoopDate.AddDays(1);
            }
        }
       
        /// <summary>
        /// Counts the same dates that GetWorkingDates yields. From a Monday to the next Monday
        /// gives 5; to the same week's Friday at the same time gives 4, because end is excluded.
        /// </summary>
        public static int CountWorkingDays(DateTime start, DateTime end)
        {
            int workingDays = 0;
            DateTime currLoopDate = start;

            while (currLoopDate < end)
            {
                if (WorkingDay(currLoopDate))
                    workingDays++;

                currLoopDate = currLoopDate.AddDays(1);
            }
            return workingDays;
        }
    }
}
