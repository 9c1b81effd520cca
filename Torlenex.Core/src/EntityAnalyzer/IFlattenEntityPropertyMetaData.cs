namespace Torlenex.Core.EntityAnalyzer
{
	/// <summary>
	/// Meta data of a property of a flattened entity; its name holds the path of its parents.
	/// </summary>
	public interface IFlattenEntityPropertyMetaData : IBaseEntityPropertyMetaData
	{
	}
}
