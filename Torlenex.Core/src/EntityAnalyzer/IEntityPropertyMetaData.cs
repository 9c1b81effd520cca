/*
 * Property metadata with a property path and optional nested entity metadata.
 */
namespace Torlenex.Core.EntityAnalyzer
{
	public interface IEntityPropertyMetaData : IBaseEntityPropertyMetaData
	{
		IEntityMetaData SubEntityMetaData { get; }
		string PropertyPath { get; }
	}
}
