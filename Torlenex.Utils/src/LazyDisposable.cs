/*
 * Works as a Lazy<T> that also owns its value. Every constructor passes straight to the matching
 * Lazy<T> constructor, so creation, thread-safety mode and the parameterless construction of T all
 * behave as in Lazy<T>. Dispose releases the value only if one was built.
 */
using System;
using System.Threading;

namespace Torlenex.Utils
{
	/// <summary>
	/// Provides support for lazy initialization with disposible value.
	/// </summary>
	/// <typeparam name="T">Specifies the type of object that is being lazily initialized.
	/// Type must implement IDisposable</typeparam>
	public class LazyDisposable<T> : Lazy<T>, IDisposable
		where T : IDisposable
	{
		/// <summary>
		/// Initializes a new instance of the LazyDisposable class that uses the default constructor for <typeparamref name="T"/>.
		/// </summary>
		public LazyDisposable()
		{

		}

		/// <summary>
		/// Initializes a new instance of the LazyDisposable class that uses the default constructor for <typeparamref name="T"/>
		/// and the specified thread-safety mode.
		/// </summary>
		/// 
		/// <param name="mode">
		/// The thread-safety mode.
		/// </param>
		public LazyDisposable(LazyThreadSafetyMode mode)
			: base(mode)
		{

		}

		/// <summary>
		/// Initializes a new instance of the LazyDisposable class that uses the default constructor for <typeparamref name="T"/>
		/// and the specified thread-safety mode.
		/// </summary>
		/// <param name="isThreadSafe">
		/// true to make this instance usable concurrently by multiple threads; false to make the instance usable by only one thread at a time.
		/// </param>
		public LazyDisposable(bool isThreadSafe)
			: base(isThreadSafe)
		{

		}

		/// <summary>
		/// Initializes a new instance of the LazyDisposable class that uses the specified initialization function.
		/// </summary>
		/// 
		/// <param name="valueFactory">
		/// The delegate that is invoked to produce the lazily initialized value when it is needed.
		/// </param>
		public LazyDisposable(Func<T> valueFactory)
			: base(valueFactory)
		{

		}

		/// <summary>
		/// Initializes a new instance of the LazyDisposable class that uses the specified initialization function
		/// and thread-safety mode.
		/// </summary>
		/// 
		/// <param name="mode">
		/// The thread-safety mode.
		/// </param>
		/// <param name="valueFactory">
		/// The delegate that is invoked to produce the lazily initialized value when it is needed.
		/// </param>
		public LazyDisposable(Func<T> valueFactory, LazyThreadSafetyMode mode)
			: base(valueFactory, mode)
		{

		}

		/// <summary>
		/// Initializes a new instance of the LazyDisposable class that uses the specified initialization function.
		/// </summary>
		/// 
		/// <param name="valueFactory">
		/// The delegate that is invoked to produce the lazily initialized value when it is needed.
		/// </param>
		/// <param name="isThreadSafe">
		/// true to make this instance usable concurrently by multiple threads; false to make the instance usable by only one thread at a time.
		/// </param>
		public LazyDisposable(Func<T> valueFactory, bool isThreadSafe)
			: base(valueFactory, isThreadSafe)
		{

		}

		/// <summary>
		/// Releases all resources used by the current instance of the LazyDisposable class.
		/// </summary>
		public void Dispose()
		{
			// Checking IsValueCreated first keeps Dispose from running the factory just to throw
			// the result away, and a factory that threw leaves this false, so nothing is disposed.
			if (!IsValueCreated)
			{
				return;
			}
			// Each call forwards again, so repeated Dispose calls rely on T tolerating repeated
			// disposal, and afterwards Value still returns the same instance, now disposed.
			Value.Dispose();
		}
	}
}
