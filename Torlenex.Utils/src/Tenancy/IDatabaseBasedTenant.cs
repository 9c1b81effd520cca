namespace Torlenex.Utils.Tenancy
{
	/// <summary>
	/// Represents a database-based tenant information.
	/// </summary>
	public interface IDatabaseBasedTenant : ITenant
	{
		/// <summary>
		/// Gets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		string ConnectionString { get; }
	}
}
