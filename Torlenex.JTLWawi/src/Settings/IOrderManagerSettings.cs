/*
 * Read-only result of the order manager builder: the order chosen by nullable id or by number, the
 * System.Data isolation level, a number generation configuration and a shared-context flag.
 */
namespace Torlenex.JTLWawi.Settings
{
    using System.Data;

    /// <summary>
    /// Defines settings for the OrderMangment.
    /// </summary>
    public interface IOrderManagerSettings
    {
        #region Properties

        int? OrderId { get; }

        string OrderNumber { get; }

        IsolationLevel IsolationLevel { get; }

        object NumberGenerationConfig { get; }

        bool SharedContext { get; }
        #endregion Properties
    }
}
