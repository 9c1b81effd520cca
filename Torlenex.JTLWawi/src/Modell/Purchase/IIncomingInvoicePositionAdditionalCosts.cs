/*
 * Links an additional-cost type to an invoice position, with value, factor, tax and currency ISO
 * code.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  using Torlenex.Utils;
  
  public interface IIncomingInvoicePositionAdditionalCosts : IEntity, ISupportFeatures<IEntity>
  {
    int AdditionalCostsId { get; set; }

    int PositionId { get; set; }

    decimal Value { get; set; }

    decimal Factor { get; set; }

    decimal Tax { get; set; }

    string CurrencyIso { get; set; }
	}
}
