/*
 * Bit flags for workflow scheduling, grouped into a JedeMinute bit, time bits, day bits and month
 * bits. Members are combined by OR into one long, for example DayMonday | DayFriday = 0x40 | 0x400
 * = 0x440.
 */
using System;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    [Flags]
    public enum NWorkflowSchedulerOption : long
    {
        /// <summary>
        /// None is 0, so HasFlag(None) is true for every value; test for it with equality instead.
        /// </summary>
        None                    = 0x000000000,
        JedeMinute              = 0x000000001,
        
        TimeNow                 = 0x000000002,
        TimeGiven               = 0x000000004,
        TimeIn                  = 0x000000008,

        DayIn                   = 0x000000010,
        DayGiven                = 0x000000020,
        DayMonday               = 0x000000040,
        DayTuesday              = 0x000000080,
        DayWednesday            = 0x000000100,
        DayThursday             = 0x000000200,
        DayFriday               = 0x000000400,
        DaySaturday             = 0x000000800,
        DaySunday               = 0x000001000,
        DayLastDayOfMonth       = 0x000002000,
        DayNextToLastDayOfMonth = 0x000004000,
        DayLastWeekDayOfMonth   = 0x000008000,

        MonthIn                 = 0x000010000,
        MonthGiven              = 0x000020000,
        MonthJanuary            = 0x000040000,
        MonthFebruary           = 0x000080000,
        MonthMarch              = 0x000100000,
        MonthApril              = 0x000200000,
        MonthMay                = 0x000400000,
        MonthJune               = 0x000800000,
        MonthJuly               = 0x001000000,
        MonthAugust             = 0x002000000,
        MonthSeptember          = 0x004000000,
        MonthOctober            = 0x008000000,
        MonthNovember           = 0x010000000,
        MonthDecember           = 0x020000000,
        MonthFirstMonthInQuarter= 0x040000000,
        /// <summary>
        /// This is 0x80000000 = 2147483648, one more than int.MaxValue, so the enum needs a long
        /// base. An unchecked cast to int turns it negative.
        /// </summary>
        MonthLastMonthInQuarter = 0x080000000,
    }
}
