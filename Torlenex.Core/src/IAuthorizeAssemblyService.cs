/*
 * Contract for registering assemblies by generic type, type or assembly object, and for checking
 * whether one may execute.
 */
using System.Reflection;

namespace Torlenex.Core
{
	public interface IAuthorizeAssemblyService
	{
		void RegisterAssembly<T>();
		void RegisterAssembly(System.Type type);
		void RegisterAssembly(Assembly assembly);
		bool CanAssemblyExecute<T>();
		bool CanAssemblyExecute(System.Type type);
		bool CanAssemblyExecute(Assembly assembly);
	}
}
