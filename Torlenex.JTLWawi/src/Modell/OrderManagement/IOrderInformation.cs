/*
 * Declares per-order decimal amounts alongside a Waehrung string and a Faktor. BestellungId is its
 * only id, and nothing here links the amounts to the currency.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    public interface IOrderInformation : IEntity, ISupportFeatures<IEntity>
    {
        string Waehrung { get; set; }

        decimal Faktor { get; set; }

        decimal Gutschein { get; set; }

        decimal Gutschrift { get; set; }

        decimal Wert { get; set; }

        decimal Zahlung { get; set; }

        int BestellungId { get; set; }
    }
}
