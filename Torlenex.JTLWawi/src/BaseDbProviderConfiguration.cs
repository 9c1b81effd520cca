namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Provider configuration whose instance defaults come from static class-wide defaults.
    /// </summary>
    public abstract class BaseDbProviderConfiguration : IDbProviderConfiguration
    {

        /// <summary>
        /// Changing this default only affects instances created afterwards.
        /// </summary>
        protected static bool DefaultFixCustomerGroupPricesByPercent { get; set; } = true;

        /// <summary>
        /// This value determines, in continuous order, whether a SQL command should be repeated when encountering a deadlock situation.
        /// </summary>
        protected static int[] DefaultDeadlockWaitTimes { get; set; } =
            new[] { 10, 20, 50, 100, 200, 500, 1000, 2000, 5000 };

        /// <summary>
        /// When set, SaveChanges is expected to be called by the caller's own code.
        /// </summary>
        public bool SelfExecOfSaveChanges { get; set; }



        /// <summary>
        /// Correct the set of customer group prices if possible.
        /// </summary>
        public virtual bool FixCustomerGroupPricesByPercent { get; set; } = DefaultFixCustomerGroupPricesByPercent;

        /// <summary>
        /// This value determines, in continuous order, whether a SQL command should be repeated when encountering a deadlock situation.
        /// </summary>
        public virtual int[] DeadlockWaitTimes { get; set; } = DefaultDeadlockWaitTimes;
    }
}
