using System.Collections.Generic;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Repricer_Vorlage
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Repricer_Vorlage : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VorlageId { get; set; } // VorlageId (Primary key)
        public string Name { get; set; } // Name (length: 255)
        public int AmazonStrategieAuswahlId { get; set; } // AmazonStrategieAuswahlId

        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<Repricer_AmazonTask> Repricer_AmazonTasks { get; set; } // Repricer_AmazonTask.FK_Repricer_AmazonTask_Repricer_Vorlage

        // Foreign keys
        public virtual Repricer_AmazonStrategieAuswahl Repricer_AmazonStrategieAuswahl { get; set; } // FK_Repricer_Vorlage_Repricer_AmazonStrategieAuswahl

        public Repricer_Vorlage()
        {
            Repricer_AmazonTasks = new System.Collections.Generic.HashSet<Repricer_AmazonTask>();
        }
    }

}
// </auto-generated>
