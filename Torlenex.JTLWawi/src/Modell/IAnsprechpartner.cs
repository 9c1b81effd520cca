/*
 * Settable contact-person fields shared by the customer and supplier contact variants: an id plus
 * name, phone, fax, mobile, mail and Abteilung strings.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IAnsprechpartner : IEntity
    {
        int AnsprechpartnerId { get; set; }
        string Anrede { get; set; }
        string Vorname { get; set; }
        string Name { get; set; }
        string Tel { get; set; }
        string Fax { get; set; }
        string EMail { get; set; }
        string Abteilung { get; set; }
        string Mobil { get; set; }
    }
}
