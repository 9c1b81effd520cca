/*
 * Tells Entity Framework how to read Steuern_PositionstypView rows from the vPositionstyp view.
 * The parameterless constructor passes "Steuern" as the schema to the second constructor, which
 * does all the mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    //Steuern.vPositionstyp
    public 
    class Steuern_PositionstypViewConfiguration : EntityTypeConfiguration<Steuern_PositionstypView>
    {
        public Steuern_PositionstypViewConfiguration()
            : this("Steuern")
        {
        }

        public Steuern_PositionstypViewConfiguration(string schema)
        {
            ToTable(schema + ".vPositionstyp");
            // Both columns form the key, so two rows count as one entity only when number and name
            // both match.
            this.HasKey(x => new { x.Positionstyp, x.Name });
        
            this.Property(x => x.Positionstyp).HasColumnName("nPositionstyp").IsRequired().HasColumnType("int");
            this.Property(x => x.Name).HasColumnName("Name").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(27);
        }
    }
}
