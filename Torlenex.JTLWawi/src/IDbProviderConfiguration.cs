namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Provides the configuration of the database provider
	/// </summary>
	public interface IDbProviderConfiguration
	{
		/// <summary>
		/// Gets or sets a value indicating whether customer group prices are fixed by percent.
		/// </summary>
		bool FixCustomerGroupPricesByPercent { get; set; }

		/// <summary>
		/// Gets or sets the wait times used when a deadlock occurs.
		/// </summary>
		int[] DeadlockWaitTimes { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether save changes is executed by the provider itself.
		/// </summary>
		bool SelfExecOfSaveChanges { get; set; }
	}
}
