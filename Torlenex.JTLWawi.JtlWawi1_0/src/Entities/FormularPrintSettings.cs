/*
 * Print setting row for one Formular, tied to a computer name and an optional BenutzerId. It names
 * two printers, each with its own copy count. Kopien1 and Kopien2 are non-nullable ints, so a row
 * always carries both counts even when Druckername2 is empty.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.Formular;

    public class FormularPrintSettings : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, IFormularPrintSettings
    {
        public int FormularDruckEinstellungId { get; set; }
        public int FormularId { get; set; }
        public string Rechnername { get; set; }
        public int? BenutzerId { get; set; }
        public string Druckername1 { get; set; }
        public int Kopien1 { get; set; }
        public string Druckername2 { get; set; }
        public int Kopien2 { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual Formular Formular { get; set; }

        public virtual User User { get; set; }
    }
}
