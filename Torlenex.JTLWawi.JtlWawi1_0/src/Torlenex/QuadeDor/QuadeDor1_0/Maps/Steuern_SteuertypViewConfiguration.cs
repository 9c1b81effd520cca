/*
 * Maps Steuern_SteuertypView onto the view vSteuertyp, by default in schema "Steuern", as pairs of
 * nSteuertyp and Name.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // vSteuertyp
    public class Steuern_SteuertypViewConfiguration : EntityTypeConfiguration<Steuern_SteuertypView>
    {
        public Steuern_SteuertypViewConfiguration()
            : this("Steuern")
        {
        }
    
        public Steuern_SteuertypViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuertyp");
            // Both columns form the key, so one nSteuertyp may appear under several names.
            HasKey(x => new { x.Steuertyp, x.Name});
            Property(x => x.Steuertyp).HasColumnName(@"nSteuertyp").IsRequired().HasColumnType("int");
            // Name is stored as non-Unicode varchar of at most 38 characters.
            Property(x => x.Name).HasColumnName(@"Name").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(38);
        }
    }

}
