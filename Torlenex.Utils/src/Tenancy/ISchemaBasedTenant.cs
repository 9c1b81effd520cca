namespace Torlenex.Utils.Tenancy
{
	/// <summary>
	/// Represents a schema-based tenant information.
	/// </summary>
	public interface ISchemaBasedTenant : IDatabaseBasedTenant
	{
		/// <summary>
		/// Gets the schema.
		/// </summary>
		/// <value>The schema.</value>
		string Schema { get; }
	}
}
