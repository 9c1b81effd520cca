/*
 * Maps an entity type onto the view vVersandlager, in schema "VersandIntern" by default, with
 * kWarenlager as its single key.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    
    // <summary>
    // EntityTypeConfiguration class for Entity Type VersandIntern.VersandlagerView
    // </summary>
    public class VersandIntern_VersandlagerViewConfiguration : EntityTypeConfiguration<VersandIntern_VersandlagerView>
    {
        public VersandIntern_VersandlagerViewConfiguration()
            : this("VersandIntern")
        {
        }
    
        public VersandIntern_VersandlagerViewConfiguration(string schema)
        {
            ToTable(schema + ".vVersandlager");
            // Each kWarenlager value identifies one entity, so duplicate values in the view would
            // resolve to the same instance.
            HasKey(x => x.WarenlagerId);
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            // A tinyint holds 0 to 255, and the column is nullable, so a row may carry no type.
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
        }
    }
}
