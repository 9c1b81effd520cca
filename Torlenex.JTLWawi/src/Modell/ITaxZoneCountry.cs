namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität TaxZoneCountry.
    /// </summary>
    public interface ITaxZoneCountry : IEntity
    {
        string CountryCode { get; set; }
        byte[] Rowversion { get; set; }
    }
}
