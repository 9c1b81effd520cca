namespace Torlenex.Utils.Tenancy
{
	/// <summary>
	/// Represents a tenant information.
	/// </summary>
	public interface ITenant
	{
		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		string Name { get; }
	}
}
