/*
 * Fax setting row for one Formular, linked by FormularId. It holds a computer name, a fax name and
 * an optional BenutzerId, whose matching navigation is User.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.Formular;

    public class FormularFaxSettings : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, IFormularFaxSettings
    {
        public int FormularFaxEinstellungId { get; set; }
        public int FormularId { get; set; }
        public string Rechnername { get; set; }
        public int? BenutzerId { get; set; }
        public string Faxname { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual Formular Formular { get; set; }

        public virtual User User { get; set; }
    }
}
