/*
 * Declares the RechnungsAdresse entity, an address of an optional customer that is also exposed as
 * ICustomerBaseAdress. It carries name parts (Anrede, Titel, Vorname, Name, Firma) and postal
 * parts (Strasse, Plz, Ort, Bundesland, Land, plus country ISO and name fields). It also holds
 * contact fields (Tel, Fax, Mobil, Mail), the AdressZusatz and Zusatz texts, and a PostId.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität RechnungsAdresse.
    /// </summary>
    public interface IRechnungsAdresse : ICustomerBaseAdress, IEntity
    {
        int AdressId { get; set; }
        string AdressZusatz { get; set; }
        string Anrede { get; set; }
        string Bundesland { get; set; }
        string CountryIso { get; set; }
        string CountryName { get; set; }
        string Fax { get; set; }
        string Firma { get; set; }
        string Iso { get; set; }
        int? KundeId { get; set; }
        string Land { get; set; }
        string Mail { get; set; }
        string Mobil { get; set; }
        string Name { get; set; }
        string Ort { get; set; }
        string Plz { get; set; }
        string PostId { get; set; }
        string Strasse { get; set; }
        string Tel { get; set; }
        string Titel { get; set; }
        string Vorname { get; set; }
        string Zusatz { get; set; }
    }
}
