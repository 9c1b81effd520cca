/*
 * This is the dimension counterpart of the definition language row: a per-language name for a
 * subset dimension, with a navigation back to subset_Dimension.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class subset_DimensionSprache : Ef.EfBaseEntity
    {
        public int DimensionId { get; set; } 

        public int SpracheId { get; set; } 

        public string Name { get; set; } 

        public byte[] Rowversion { get; set; } 

        public virtual subset_Dimension subset_Dimension { get; set; }


        public subset_DimensionSprache()
        {
        }
    }

}
