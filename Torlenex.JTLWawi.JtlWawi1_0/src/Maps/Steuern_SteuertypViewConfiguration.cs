/*
 * Maps the view vSteuertyp, by default in the Steuern schema, onto Steuern_SteuertypView. Each row
 * pairs a numeric type value with a name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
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
            // The key uses both columns. One number with two different names therefore gives two
            // entities.
            HasKey(x => new {x.Steuertyp, x.Name});

            Property(x => x.Steuertyp).HasColumnName(@"nSteuertyp").IsRequired().HasColumnType("int");
            // IsUnicode(false) maps Name to varchar, so string parameters compared against it are
            // sent as varchar.
            Property(x => x.Name).HasColumnName(@"Name").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(38);
        }
    }

}
