using System.Collections.Generic;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Repricer_Margensteigerung
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Repricer_Margensteigerung : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int MargensteigerungId { get; set; } // MargensteigerungId (Primary key)
        public byte Aktiv { get; set; } // Aktiv
        public int BestandAb { get; set; } // BestandAb

        public decimal AenderungMinPreis { get; set; } // AenderungMinPreis
        public decimal AenderungMaxPreis { get; set; } // AenderungMaxPreis
        public byte AenderungMinPreisTyp { get; set; } // AenderungMinPreisTyp (0=Prozent / 1=Absolut in Waehrung)
        public byte AenderungMaxPreisTyp { get; set; } // AenderungMaxPreisTyp (0=Prozent / 1=Absolut in Waehrung )

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<Repricer_AmazonStrategieAuswahl> Repricer_AmazonStrategieAuswahls { get; set; } // Repricer_AmazonStrategieAuswahl.FK_Repricer_AmazonStrategieAuswahl_Repricer_Margensteigerung

        public Repricer_Margensteigerung()
        {
            Repricer_AmazonStrategieAuswahls = new System.Collections.Generic.HashSet<Repricer_AmazonStrategieAuswahl>();
        }
    }

}
// </auto-generated>
