/*
 * Entity metadata whose properties can carry nested entity metadata.
 */
namespace Torlenex.Core.EntityAnalyzer
{
	public interface IEntityMetaData : IBaseEntityMetaData
	{
		IEntityPropertyMetaData[] Properties { get; }
	}
}
