/*
 * Values shared by stock-in, stock-out and transfer settings: amount, comment, product flag, user,
 * optional session and booking type id.
 */
namespace Torlenex.JTLWawi.Settings
{
    public interface IStockSettingBasics
    {
        #region Properties

        decimal Amount { get; }

        string Comment { get; }

        bool IsProduct { get; }

        int UserId { get; }

        int ? SessionId { get; }

        int BookingType { get; }

        #endregion Properties
    }
}
