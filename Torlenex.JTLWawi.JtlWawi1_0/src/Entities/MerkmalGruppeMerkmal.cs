/*
 * Links one group id to one characteristic id as a plain row, with a navigation to the linked
 * Characteristic entity and no logic of its own.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class MerkmalGruppeMerkmal : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int MerkmalGruppeId { get; set; }

        public int MerkmalId { get; set; }

        public byte[] Rowversion { get; set; }

        //Navigationen
        public virtual Characteristic Characteristic { get; set; }
    }
}
#pragma warning restore 1591
