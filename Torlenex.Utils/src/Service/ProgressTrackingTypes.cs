using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.Utils.Value;

namespace Torlenex.Utils.Service
{
	/// <summary>An event handler whose subscribers can be awaited.</summary>
	public delegate Task AsyncEventHandler<TEventArgs>(object sender, TEventArgs e);

	public delegate void ProcessCompletedDelegate(int exitCode);

	/// <summary>The state of a progress tracker as its readers see it.</summary>
	public class ProgressChangedEventArgs : EventArgs
	{
		public ProgressChangedEventArgs(decimal? percent, string currentAction, TimeSpan? averageTime, TimeSpan? overallTime, TimeSpan? remainingTime,
			object userState, decimal? actionsPerSecond)
		{
			Percent = percent;
			CurrentAction = currentAction;
			AverageTime = averageTime;
			OverallTime = overallTime;
			RemainingTime = remainingTime;
			UserState = userState;
			ActionsPerSecond = actionsPerSecond;
		}

		public decimal? Percent { get; }

		public string CurrentAction { get; }

		public TimeSpan? AverageTime { get; }

		public TimeSpan? OverallTime { get; }

		public TimeSpan? RemainingTime { get; }

		public object UserState { get; }

		public decimal? ActionsPerSecond { get; }
	}

	/// <summary>Read side of a progress tracking: counters, times and sub entries.</summary>
	public interface IProgressTrackingEntry
	{
		string Name { get; }

		DateTime? StartDate { get; }

		DateTime? FinishedDate { get; }

		int? TotalActions { get; }

		int FinishedActions { get; }

		string CurrentAction { get; }

		double? Percent { get; }

		TimeSpan? ElapsedTime { get; }

		TimeSpan? RemainingTime { get; }

		TimeSpan? AverageTime { get; }

		double? AverageActionsPerSecond { get; }

		double? AverageActionsPerSecondTotal { get; }

		IReadOnlyCollection<IProgressTrackingEntry> SubEntries { get; }
	}

	public interface IProgressTracking : IProgressTrackingEntry, IDisposable
	{
		event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		IProgress<double> ProgressHandler { get; }

		IProgressTracking CreateSubTracking(out Guid identifier, string actionName = null, IProgress<double> progressHandler = null);

		IProgressTracking GetSubTracking(Guid identifier);

		void Increase(May<string> currentAction);

		void Start();

		void Start(int countActions);

		IProgressTracking StartSubTracking(int countActions, string actionName = null, IProgress<double> progressHandler = null);

		IProgressTracking StartSubTracking(string actionName = null, IProgress<double> progressHandler = null);
	}

	/// <summary>One timed action of an <see cref="IProgressTrackingService"/>; disposing it ends the measurement.</summary>
	public interface IActionItem : IDisposable
	{
		bool IsFailed { get; }

		void MarkAsFailed();
	}

	/// <summary>Order in which the thread pool runs the sub tasks a task enqueues.</summary>
	public enum QueueWorkingMode
	{
		DepthFirstSearch,
		BreadthFirstSearch
	}

	/// <summary>A queued unit of work of the thread pool; it can queue sub tasks.</summary>
	public interface ITask
	{
		int ErrorCount { get; }

		int Count { get; }

		object State { get; }

		ITask Enqueue(Action action);

		ITask Enqueue(Action<ITask> action);

		ITask Enqueue(Func<ITask, object> action);

		ITask Enqueue(Func<object> action);
	}

	internal interface ITaskExectuor : ITask
	{
		void Invoke();

		void IncrementErrorCount();
	}

	/// <summary>Ordered steps to move up or down between, e.g. sleeping times.</summary>
	public class Stepper<T>
		where T : IComparable<T>
	{
		private readonly T[] _steps;

		public Stepper(params T[] steps)
		{
			if (steps == null || steps.Length == 0)
			{
				throw new ArgumentException("At least one step is needed", nameof(steps));
			}

			_steps = (T[])steps.Clone();
			Array.Sort(_steps);
		}

		/// <summary>The next step above <paramref name="current"/>; false at the top.</summary>
		public bool Upper(T current, out T next)
		{
			foreach (var step in _steps)
			{
				if (step.CompareTo(current) > 0)
				{
					next = step;
					return true;
				}
			}

			next = current;
			return false;
		}

		/// <summary>The next step below <paramref name="current"/>; false at the bottom.</summary>
		public bool Lower(T current, out T next)
		{
			for (var i = _steps.Length - 1; i >= 0; i--)
			{
				if (_steps[i].CompareTo(current) < 0)
				{
					next = _steps[i];
					return true;
				}
			}

			next = current;
			return false;
		}
	}
}
