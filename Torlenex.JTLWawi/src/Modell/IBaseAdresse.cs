/*
 * Shared address fields: all are settable strings apart from the int AdressId and the read-only
 * ILand Country.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IBaseAdresse : IEntity
    {
        string CountryName { get; set; }
        /// <summary>
        /// Country has no setter, so a country change goes through CountryName or CountryIso, and
        /// this contract does not keep the two string forms in step.
        /// </summary>
        ILand Country { get; }
        string CountryIso { get; set; }
        int AdressId { get; set; }
        string AdressZusatz { get; set; }
        string Anrede { get; set; }
        string Bundesland { get; set; }
        string Fax { get; set; }
        string Firma { get; set; }
        string Mail { get; set; }
        string Mobil { get; set; }
        string Name { get; set; }
        string Ort { get; set; }
        string Plz { get; set; }
        string Strasse { get; set; }
        string Tel { get; set; }
        string Titel { get; set; }
        string Vorname { get; set; }
        string Zusatz { get; set; }
    }
}
