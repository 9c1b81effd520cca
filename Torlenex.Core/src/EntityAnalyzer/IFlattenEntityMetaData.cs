/*
 * Entity metadata that exposes its properties as one flat array.
 */
namespace Torlenex.Core.EntityAnalyzer
{
	public interface IFlattenEntityMetaData : IBaseEntityMetaData
	{
		IFlattenEntityPropertyMetaData[] Properties { get; }
	}
}
