/*
 * Descriptive metadata for one entity property, including sort order and obsolete status, exposed
 * as a Catel IModel.
 */
using Catel.Data;

namespace Torlenex.Core.EntityAnalyzer
{
	public interface IBaseEntityPropertyMetaData : IModel
	{
		string Name { get; }
		string Description { get; }
		string GroupName { get; }
		string ShortName { get; }
		string Prompt { get; }
		int Order { get; }
		string PropertyName { get; }
		bool IsObsolete { get; }
		string ObsoleteMessage { get; }
	}
}
