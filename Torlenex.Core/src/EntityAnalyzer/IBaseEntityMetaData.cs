/*
 * Descriptive metadata for an entity, plus factories for its view model and its type.
 */
using System;

namespace Torlenex.Core.EntityAnalyzer
{
	public interface IBaseEntityMetaData
	{
		string Name { get; }
		string Description { get; }
		string GroupName { get; }
		string ShortName { get; }
		string Prompt { get; }
		string EntityName { get; }
		IEntityViewModel CreateViewModel();
		Type CreateType();
	}
}
