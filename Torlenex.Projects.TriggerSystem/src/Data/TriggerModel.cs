/*
 * Catel savable model holding a trigger's schedule settings: an enabled flag, an optional
 * interval, a cron expression, a daily time, and three switches for using the interval, cron or
 * daily-time mode. Each value lives in Catel's property store through a registered PropertyData
 * field, and the properties only read and write that store. Defaults are Enabled and UseInterval
 * true, UseCron and UseDailyTime false. Nothing here keeps the three switches mutually exclusive,
 * so any combination of them can be set.
 */
using System;
using Catel.Data;
using Torlenex.Core.TriggerManagement;

namespace Torlenex.Projects.TriggerSystem.Data
{
    internal class TriggerModel : SavableModelBase<TriggerModel>, ITriggerConfig
    {
        /// <summary>
        /// No default is registered, so Interval stays null until it is set.
        /// </summary>
        public static readonly PropertyData IntervalProperty =
            RegisterProperty<TriggerModel, TimeSpan?>(model => model.Interval);

        /// <summary>
        /// The lambda supplies the default, so a new model is enabled until switched off.
        /// </summary>
        public static readonly PropertyData EnabledProperty =
            RegisterProperty<TriggerModel, bool>(model => model.Enabled, () => true);

        public static readonly PropertyData CronExpressionProperty =
            RegisterProperty<TriggerModel, string>(model => model.CronExpression);

        public static readonly PropertyData UseIntervalProperty =
            RegisterProperty<TriggerModel, bool>(model => model.UseInterval, () => true);

        public static readonly PropertyData UseCronProperty =
            RegisterProperty<TriggerModel, bool>(model => model.UseCron, () => false);

        public static readonly PropertyData DailyTimeProperty =
            RegisterProperty<TriggerModel, TimeSpan>(model => model.DailyTime);

        public static readonly PropertyData UseDailyTimeProperty =
            RegisterProperty<TriggerModel, bool>(model => model.UseDailyTime, () => false);

        public bool Enabled
        {
            get => GetValue<bool>(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        public TimeSpan? Interval
        {
            get => GetValue<TimeSpan?>(IntervalProperty);
            set => SetValue(IntervalProperty, value);
        }

        public string CronExpression
        {
            get => GetValue<string>(CronExpressionProperty);
            set => SetValue(CronExpressionProperty, value);
        }

        public bool UseInterval
        {
            get => GetValue<bool>(UseIntervalProperty);
            set => SetValue(UseIntervalProperty, value);
        }

        public bool UseCron
        {
            get => GetValue<bool>(UseCronProperty);
            set => SetValue(UseCronProperty, value);
        }

        public TimeSpan DailyTime
        {
            get => GetValue<TimeSpan>(DailyTimeProperty);
            set => SetValue(DailyTimeProperty, value);
        }

        public bool UseDailyTime
        {
            get => GetValue<bool>(UseDailyTimeProperty);
            set => SetValue(UseDailyTimeProperty, value);
        }
    }
}
