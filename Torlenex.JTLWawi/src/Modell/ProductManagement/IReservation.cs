namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    
    /// <summary>
    /// Declares reserved quantities for an article as decimals, alongside KeyId, PlattformId and an
    /// optional BestellungId.
    /// </summary>
    public interface IReservation : IEntity, ISupportFeatures<IEntity>
    {
        int ArtikelId { get; set; }

        decimal Anzahl { get; set; }

        int KeyId { get; set; }

        int PlattformId { get; set; }

        Nullable<int> BestellungId { get; set; }

        decimal BestandReserviert { get; set; }

        decimal BestandReserviertEigen { get; set; }
    }
}
