using System.Threading.Tasks;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
	/// <inheritdoc />
	public interface ICurrencyManagementService : IBaseService
	{
		/// <summary>
		/// Adds the or update currency.
		/// </summary>
		/// <param name="currency">The currency.</param>
		/// <returns>Attached currency object</returns>
		Task<IWaehrung> AddOrUpdateCurrency(IWaehrung currency);

		/// <summary>
		/// Gets the currencies.
		/// </summary>
		Task<System.Collections.Generic.IEnumerable<IWaehrung>> Currencies { get; }

		/// <summary>
		/// Gets the currency.
		/// </summary>
		/// <param name="currencyCode">The currency code.</param>
		Task<IWaehrung> GetCurrency(string currencyCode);

		/// <summary>
		/// Gets the default currency.
		/// </summary>
		Task<IWaehrung> GetDefaultCurrency();
	}

}
