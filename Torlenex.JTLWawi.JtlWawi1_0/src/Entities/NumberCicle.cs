/*
 * Holds one running-number sequence: its current value, prefix, suffix and optional company, plus
 * the table, column and optional type column and value it belongs to. GetNextInt only changes
 * Nummer in memory, so the advanced value is stored only when the context that tracks this entity
 * saves it.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class NumberCicle : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, JTLWawi.Modell.INumberCicle
    {
        public int LaufendeNummerId { get; set; }

        public string Name { get; set; }

        public int? Nummer { get; set; }

        public string Prefix { get; set; }

        public string Suffix { get; set; }

        public int? FirmaId { get; set; }

        public string Table { get; set; }

        public string Column { get; set; }

        public byte[] Rowversion { get; set; }

        public string TypeColumn { get; set; }

        public string TypeValue { get; set; }

        public string Anzeigename { get; set; }

        // Foreign keys

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        JTLWawi.Modell.IFirma JTLWawi.Modell.INumberCicle.Company
        {
            get => Company;
            // The cast means that assigning an IFirma that is not an EfCompany throws
            // InvalidCastException.
            set => Company = (EfCompany)value;
        }

        /// <summary>
        /// Parent EfCompany pointed by [NumberCicle].([FirmaId]) (FK_laufendeNummer_tFirma_FirmaId)
        /// </summary>
        public virtual EfCompany Company { get; set; } // FK_laufendeNummer_tFirma_FirmaId

        /// <summary>
        /// Advances the running number by one and returns it; saving the context stores it.
        /// </summary>
        public int GetNextInt()
        {
            // A null Nummer counts as 0, so the first call returns 1; a stored 41 becomes 42, and
            // 42 is returned.
            Nummer = (Nummer ?? 0) + 1;

            return Nummer.Value;
        }


    }
}
#pragma warning restore 1591
