/*
 * Keeps a LagerFactor and a PreisFactor for one position, tied to a DefinitionId and keyed by
 * AuftragPositionId. That key matches the single Verkauf_AuftragPositionTeilmengen reference on
 * Verkauf_AuftragPosition.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionTeilmengen : EfBaseEntity
    {
        public int AuftragPositionId { get; set; } // AuftragPositionId (Primary key)
        public decimal LagerFactor { get; set; } // LagerFactor
        public int DefinitionId { get; set; } // DefinitionId
        public decimal PreisFactor { get; set; } // PreisFactor

        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; } // fk_Verkauf_AuftragPositionTeilmengen_Verkauf_AuftragPosition1
    }
}
