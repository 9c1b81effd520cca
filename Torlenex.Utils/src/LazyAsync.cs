using System;
using System.Threading.Tasks;

namespace Torlenex.Utils
{
	/// <summary>
	/// Provides support for lazy initialization Async.
	/// </summary>
	/// <typeparam name="T">Specifies the type of object that is being lazily initialized.</typeparam>
	public class LazyAsync<T> : Lazy<Task<T>>
	{
		/// <summary>
		/// Initializes a new instance of the LazyAsync class that uses the specified initialization function.
		/// </summary>
		/// <param name="taskFunc">The task that produces the lazily initialized value when it is needed.</param>
		public LazyAsync(Func<Task<T>> taskFunc)
			: base(() => Task.Factory.StartNew(taskFunc).Unwrap())
		{

		}
	}
}
