namespace Torlenex.Utils.Tenancy
{
	/// <summary>
	/// Represents a tenant that is identified thought a unique identifier.
	/// </summary>
	public interface IIdentifierBasedTenant<out TKey> : IDatabaseBasedTenant
	{
		/// <summary>
		/// Gets the unique identifier.
		/// </summary>
		/// <value>The tenant identifier.</value>
		TKey Identity { get; }
	}
}
