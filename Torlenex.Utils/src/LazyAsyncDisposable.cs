/*
 * Starts an asynchronous factory lazily through Task.Factory and, on disposal, releases both the
 * object it produced and the task that holds it.
 */
using System;
using System.Threading.Tasks;

namespace Torlenex.Utils
{
	/// <summary>
	/// Provides support for lazy initialization Async, with disposible value
	/// </summary>
	/// <typeparam name="T">Specifies the type of object that is being lazily initialized.
	/// Type must implement IDisposable</typeparam>
	public class LazyAsyncDisposable<T> : Lazy<Task<T>>, IDisposable
		where T : IDisposable
	{
		/// <summary>
		/// Initializes a new instance of the LazyAsyncDisposable class
		/// using the specified initialization function.
		/// </summary>
		/// <param name="taskFunc">The initialization function.</param>
		public LazyAsyncDisposable(Func<Task<T>> taskFunc)
			: base(() => Task.Factory.StartNew(taskFunc).Unwrap())
		{

		}

		/// <summary>
		/// Releases all resources used by the current instance of the LazyAsyncDisposable class.
		/// </summary>
		public void Dispose()
		{
			// Dispose never starts the factory.
			if (!IsValueCreated)
			{
				return;
			}
			// Result blocks until the task finishes and rethrows the error of a faulted task, and
			// in that case the task itself is not disposed.
			Value.Result.Dispose();
			Value.Dispose();
		}
	}
}
