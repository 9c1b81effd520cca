namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    
    /// <summary>
    /// Declares an entry for an article and user with an optional LieferantId and a decimal
    /// EkNettoLieferant. Anzahl is decimal, so fractional quantities fit.
    /// </summary>
    public interface IProductShoppingItem : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int ArtikelId { get; set; }

        int BenutzerId { get; set; }

        DateTime Erstellt { get; set; }

        decimal Anzahl { get; set; }

        Nullable<int> LieferantId { get; set; }

        decimal EkNettoLieferant { get; set; }
    }
}
