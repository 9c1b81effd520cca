namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// A cash discount configuration of an order
    /// </summary>
    public interface IOrderSkonto
    {
        /// <summary>
        /// the number of days in which the cash discount applies
        /// </summary>
        int Days { get; set; }

        /// <summary>
        /// the cash discount value
        /// </summary>
        decimal Skonto { get; set; }
    }
}
