/*
 * Holds the interval settings of a position, keyed by AuftragPositionId and referenced one-to-one
 * from Verkauf_AuftragPosition. Each row stores Typ, the optional Intervall and IntervallTyp,
 * three optional dates and VorlaufTage.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionIntervall : EfBaseEntity
    {
        public int AuftragPositionId { get; set; } // AuftragPositionId (Primary key)
        public int AuftragId { get; set; } // AuftragId
        public int Typ { get; set; } // Typ
        public int? Intervall { get; set; } // Intervall
        public int? IntervallTyp { get; set; } // IntervallTyp
        public DateTime? Startdatum { get; set; } // Startdatum
        public DateTime? Enddatum { get; set; } // Enddatum
        public DateTime? NextFaelligkeit { get; set; } // NextFaelligkeit
        public byte[] Rowversion { get; set; } // Rowversion
        public int VorlaufTage { get; set; } // VorlaufTage

        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; } // fk_Verkauf_AuftragPositionIntervall_Verkauf_AuftragPosition1

        public Verkauf_AuftragPositionIntervall()
        {
            // VorlaufTage starts at 1 instead of the int default of 0, so a new row has a value of
            // 1 unless it is set.
            this.VorlaufTage = 1;
        }
    }
}
