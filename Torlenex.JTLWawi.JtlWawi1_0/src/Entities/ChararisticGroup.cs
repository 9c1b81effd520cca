/*
 * Represents a named characteristic group with an optional sort position. Its member links are
 * initialised to an empty HashSet, so a newly created group never has a null collection.
 */
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class ChararisticGroup : EfBaseEntity, IChararisticGroup {

        [JtlPkGeneratedAttribute("tMerkmalGruppe")]
        public int MerkmalGruppeId { get; set; }

        public string Name { get; set; }

        public int? Sort { get; set; }

        public byte[] Rowversion { get; set; }

        //Navigationen
        public virtual ICollection<MerkmalGruppeMerkmal> MerkmalGruppeMerkmals { get; set; } = new HashSet<MerkmalGruppeMerkmal>();
    }
}
