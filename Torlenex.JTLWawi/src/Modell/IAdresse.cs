/*
 * Customer address that can derive an ILieferadresse via CreateDeliveryAddress.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IAdresse : ICustomerBaseAdress, IBaseAdresse
    {
        int? InetAdresse { get; set; }

        ILieferadresse CreateDeliveryAddress();
    }
}
