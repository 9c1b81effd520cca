/*
 * Adds a decimal MengeGeliefert to ILieferantenBestellungsPos100000, so the delivered quantity can
 * be fractional.
 */
namespace Torlenex.JTLWawi.Modell.V102000.Purchase
{
	using Modell.Purchase;
	using V100000;

	[SuppliedVersion("1.2.0.0")]
	public interface ILieferantenBestellungsPos102000 : ILieferantenBestellungsPos100000
	{
		decimal MengeGeliefert { get; set; }
	}
}
