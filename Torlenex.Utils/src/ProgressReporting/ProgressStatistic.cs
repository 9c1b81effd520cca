using System;

namespace Torlenex.Utils.ProgressReporting
{
	/// <summary>
	/// Follows the progress of one operation fed through <see cref="ProgressChange"/> and derives
	/// speed and the estimated time left from it.
	/// </summary>
	public class ProgressStatistic
	{
		public enum EstimatingMethod
		{
			/// <summary>Estimates from the average speed since the start.</summary>
			AverageStepsPerSecond,

			/// <summary>Estimates from the speed between the last two reports.</summary>
			CurrentStepsPerSecond
		}

		private DateTime _lastReport;
		private long _lastSteps;

		public ProgressStatistic(object data = null)
		{
			Data = data;
		}

		public event EventHandler<ProgressEventArgs> ProgressChanged;

		public object Data { get; }

		public EstimatingMethod UsedEstimatingMethod { get; set; } = EstimatingMethod.AverageStepsPerSecond;

		public DateTime? StartTime { get; private set; }

		public long StepsDone { get; private set; }

		public long TotalSteps { get; private set; } = -1;

		/// <summary>Done share between 0 and 1; 0 while the total is not known.</summary>
		public double Progress => TotalSteps > 0 ? (double)StepsDone / TotalSteps : 0d;

		public TimeSpan Duration => StartTime.HasValue ? DateTime.Now - StartTime.Value : TimeSpan.Zero;

		public double AverageStepsPerSecond { get; private set; }

		public double CurrentStepsPerSecond { get; private set; }

		public TimeSpan EstimatedTimeLeft
		{
			get
			{
				var speed = UsedEstimatingMethod == EstimatingMethod.CurrentStepsPerSecond ? CurrentStepsPerSecond : AverageStepsPerSecond;
				if (TotalSteps < 0 || speed <= 0 || double.IsNaN(speed) || double.IsInfinity(speed))
				{
					return TimeSpan.MaxValue;
				}

				return TimeSpan.FromSeconds(Math.Max(0, TotalSteps - StepsDone) / speed);
			}
		}

		/// <summary>Takes a new report; matches <see cref="ProgressReporting.ProgressChange"/>.</summary>
		public void ProgressChange(long stepsDone, long totalSteps)
		{
			var now = DateTime.Now;
			if (!StartTime.HasValue)
			{
				StartTime = now;
				_lastReport = now;
			}

			var seconds = (now - _lastReport).TotalSeconds;
			if (seconds > 0)
			{
				CurrentStepsPerSecond = (stepsDone - _lastSteps) / seconds;
			}

			var total = (now - StartTime.Value).TotalSeconds;
			AverageStepsPerSecond = total > 0 ? stepsDone / total : 0d;

			_lastReport = now;
			_lastSteps = stepsDone;
			StepsDone = stepsDone;
			TotalSteps = totalSteps;

			ProgressChanged?.Invoke(this, new ProgressEventArgs(this));
		}
	}
}
