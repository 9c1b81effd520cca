namespace Torlenex.Utils.Value
{
	/// <summary>
	/// Interface IEntityValue
	/// </summary>
	public interface IEntityValue
	{
		/// <summary>
		/// Holds the current value alongside the value it started with. Either one may be empty.
		/// </summary>
		IMayHaveValue Value { get; }
		IMayHaveValue OriginalValue { get; }
	}
}
