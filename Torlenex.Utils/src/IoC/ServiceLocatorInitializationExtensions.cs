using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Catel.IoC;

namespace Torlenex.Utils
{
	/// <summary>
	/// Runs a registration block once per service locator, however often the Use... method that
	/// holds it is called.
	/// </summary>
	public static class ServiceLocatorInitializationExtensions
	{
		private static readonly ConditionalWeakTable<IServiceLocator, HashSet<MethodInfo>> _initialized = new ConditionalWeakTable<IServiceLocator, HashSet<MethodInfo>>();

		public static void InitializeSingle(this IServiceLocator serviceLocator, Action<IServiceLocator> initializer)
		{
			if (serviceLocator == null)
			{
				throw new ArgumentNullException(nameof(serviceLocator));
			}

			if (initializer == null)
			{
				throw new ArgumentNullException(nameof(initializer));
			}

			var done = _initialized.GetOrCreateValue(serviceLocator);
			lock (done)
			{
				// The block is keyed by its method, so each Use... block runs once per locator.
				if (!done.Add(initializer.Method))
				{
					return;
				}

				try
				{
					initializer(serviceLocator);
				}
				catch
				{
					// A failed block may be run again.
					done.Remove(initializer.Method);
					throw;
				}
			}
		}
	}
}
