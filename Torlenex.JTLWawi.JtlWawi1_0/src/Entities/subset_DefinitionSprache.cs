/*
 * Holds the name of a subset definition in one language, keyed by definition id and language id,
 * with a navigation back to subset_Definition.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class subset_DefinitionSprache : Ef.EfBaseEntity
    {
        public int DefinitionId { get; set; } 

        public int SpracheId { get; set; } 

        public string Name { get; set; } 

        public byte[] Rowversion { get; set; } 

        public virtual subset_Definition subset_Definition { get; set; }


        public subset_DefinitionSprache()
        {
        }
    }

}
