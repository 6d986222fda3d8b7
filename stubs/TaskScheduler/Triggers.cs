// Stand-in for the TaskScheduler library (Microsoft.Win32.TaskScheduler): the triggers the
// scheduler builds, kept in the stand-in's task files, with their next start worked out here.
using System;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskTriggerType { Time = 1, Daily = 2, Weekly = 3, Monthly = 4, Boot = 8, Logon = 9 }

    [Flags]
    public enum DaysOfTheWeek : short { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, AllDays = 127 }

    [Flags]
    public enum MonthsOfTheYear : short { AllMonths = 4095 }

    public sealed class RepetitionPattern
    {
        public TimeSpan Interval { get; set; }
        public bool IsSet() => Interval != TimeSpan.Zero;
    }

    public abstract class Trigger
    {
        public bool Enabled { get; set; } = true;
        public DateTime StartBoundary { get; set; } = DateTime.Now;
        public RepetitionPattern Repetition { get; } = new RepetitionPattern();
        public abstract TaskTriggerType TriggerType { get; }

        /// <summary>
        /// The first start at or after the given time; DateTime.MinValue when there is none.
        /// </summary>
        internal abstract DateTime NextRunAfter(DateTime now);

        /// <summary>
        /// The first of start, start + period, start + 2 period... that is not before now.
        /// </summary>
        internal static DateTime Step(DateTime start, DateTime now, TimeSpan period)
        {
            if (start >= now)
                return start;
            var count = (long)Math.Ceiling((now - start).Ticks / (double)period.Ticks);
            return start + TimeSpan.FromTicks(period.Ticks * count);
        }

        protected virtual void SaveSettings(XElement xml)
        {
        }

        protected virtual void LoadSettings(XElement xml)
        {
        }

        internal XElement Save()
        {
            var xml = new XElement(TriggerType.ToString(), new XAttribute("Enabled", Enabled),
                new XAttribute("StartBoundary", StartBoundary), new XAttribute("Interval", Repetition.Interval));
            SaveSettings(xml);
            return xml;
        }

        internal static Trigger Load(XElement xml)
        {
            Trigger trigger;
            switch ((TaskTriggerType)Enum.Parse(typeof(TaskTriggerType), xml.Name.LocalName))
            {
                case TaskTriggerType.Daily: trigger = new DailyTrigger(); break;
                case TaskTriggerType.Weekly: trigger = new WeeklyTrigger(); break;
                case TaskTriggerType.Monthly: trigger = new MonthlyTrigger(); break;
                case TaskTriggerType.Boot: trigger = new BootTrigger(); break;
                case TaskTriggerType.Logon: trigger = new LogonTrigger(); break;
                default: trigger = new TimeTrigger(); break;
            }
            trigger.Enabled = (bool)xml.Attribute("Enabled");
            trigger.StartBoundary = (DateTime)xml.Attribute("StartBoundary");
            trigger.Repetition.Interval = (TimeSpan)xml.Attribute("Interval");
            trigger.LoadSettings(xml);
            return trigger;
        }
    }

    public sealed class DailyTrigger : Trigger
    {
        public DailyTrigger(short daysInterval = 1)
        {
            DaysInterval = daysInterval;
        }

        public short DaysInterval { get; set; }
        public override TaskTriggerType TriggerType => TaskTriggerType.Daily;
        internal override DateTime NextRunAfter(DateTime now) => Step(StartBoundary, now, TimeSpan.FromDays(DaysInterval));
        protected override void SaveSettings(XElement xml) => xml.SetAttributeValue("DaysInterval", DaysInterval);
        protected override void LoadSettings(XElement xml) => DaysInterval = (short)(int)xml.Attribute("DaysInterval");
    }

    public sealed class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(DaysOfTheWeek daysOfWeek = DaysOfTheWeek.Sunday, short weeksInterval = 1)
        {
            DaysOfWeek = daysOfWeek;
            WeeksInterval = weeksInterval;
        }

        public DaysOfTheWeek DaysOfWeek { get; set; }
        public short WeeksInterval { get; set; }
        public override TaskTriggerType TriggerType => TaskTriggerType.Weekly;

        /// <summary>
        /// Weeks are counted from the Sunday of the start's week.
        /// </summary>
        internal override DateTime NextRunAfter(DateTime now)
        {
            var weekStart = StartBoundary.Date.AddDays(-(int)StartBoundary.DayOfWeek) + StartBoundary.TimeOfDay;
            var from = now > StartBoundary ? now : StartBoundary;
            var times = Enumerable.Range(0, 7).Where(d => DaysOfWeek.HasFlag((DaysOfTheWeek)(1 << d)))
                .Select(d => Step(weekStart.AddDays(d), from, TimeSpan.FromDays(7 * WeeksInterval))).ToList();
            return times.Count == 0 ? DateTime.MinValue : times.Min();
        }

        protected override void SaveSettings(XElement xml)
        {
            xml.SetAttributeValue("DaysOfWeek", (int)DaysOfWeek);
            xml.SetAttributeValue("WeeksInterval", WeeksInterval);
        }

        protected override void LoadSettings(XElement xml)
        {
            DaysOfWeek = (DaysOfTheWeek)(int)xml.Attribute("DaysOfWeek");
            WeeksInterval = (short)(int)xml.Attribute("WeeksInterval");
        }
    }

    public sealed class MonthlyTrigger : Trigger
    {
        public MonthlyTrigger(int dayOfMonth = 1, MonthsOfTheYear monthsOfYear = MonthsOfTheYear.AllMonths)
        {
            DaysOfMonth = new[] { dayOfMonth };
            MonthsOfYear = monthsOfYear;
        }

        public int[] DaysOfMonth { get; set; }
        public MonthsOfTheYear MonthsOfYear { get; set; }
        public override TaskTriggerType TriggerType => TaskTriggerType.Monthly;

        internal override DateTime NextRunAfter(DateTime now)
        {
            var from = now > StartBoundary ? now : StartBoundary;
            var month = new DateTime(from.Year, from.Month, 1);
            for (int i = 0; i < 60; i++, month = month.AddMonths(1))
            {
                if (((int)MonthsOfYear & (1 << (month.Month - 1))) == 0)
                    continue;
                var next = DaysOfMonth.Where(d => d <= DateTime.DaysInMonth(month.Year, month.Month)).OrderBy(d => d)
                    .Select(d => month.AddDays(d - 1) + StartBoundary.TimeOfDay).FirstOrDefault(t => t >= from);
                if (next != default(DateTime))
                    return next;
            }
            return DateTime.MinValue;
        }

        protected override void SaveSettings(XElement xml)
        {
            xml.SetAttributeValue("DaysOfMonth", string.Join(",", DaysOfMonth));
            xml.SetAttributeValue("MonthsOfYear", (int)MonthsOfYear);
        }

        protected override void LoadSettings(XElement xml)
        {
            DaysOfMonth = ((string)xml.Attribute("DaysOfMonth")).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            MonthsOfYear = (MonthsOfTheYear)(int)xml.Attribute("MonthsOfYear");
        }
    }

    public sealed class TimeTrigger : Trigger
    {
        public override TaskTriggerType TriggerType => TaskTriggerType.Time;

        internal override DateTime NextRunAfter(DateTime now)
        {
            if (StartBoundary >= now)
                return StartBoundary;
            return Repetition.IsSet() ? Step(StartBoundary, now, Repetition.Interval) : DateTime.MinValue;
        }
    }

    public sealed class BootTrigger : Trigger
    {
        public override TaskTriggerType TriggerType => TaskTriggerType.Boot;
        /// <summary>
        /// Gives no next start, and this stub never starts the task at boot; Task Scheduler runs
        /// such a task when the system starts.
        /// </summary>
        internal override DateTime NextRunAfter(DateTime now) => DateTime.MinValue;
    }

    public sealed class LogonTrigger : Trigger
    {
        public override TaskTriggerType TriggerType => TaskTriggerType.Logon;
        /// <summary>
        /// Gives no next start, and this stub never starts the task at logon; Task Scheduler runs
        /// such a task when the user logs on.
        /// </summary>
        internal override DateTime NextRunAfter(DateTime now) => DateTime.MinValue;
    }
}
