/*
 * A customer delivery address that can produce an IAdresse through CreateCustomerAddress.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_LieferAdresse
	public interface ILieferadresse : ICustomerBaseAdress, ICreateableEntity
	{
        IAdresse CreateCustomerAddress();

    }


}
