/*
 * Maps the Pk entity onto the tpk table in a configurable schema, defaulting to dbo. It is keyed
 * by a name of up to 255 non-Unicode characters, alongside a nullable number, a short change text
 * and a server timestamp.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps;

public class PkConfiguration : EntityTypeConfiguration<JTLWawi.JtlWawi1_0.Entities.Pk>
{
    public PkConfiguration()
        : this("dbo")
    {
    }

    public PkConfiguration(string schema)
    {
        ToTable(schema + ".tpk");
        HasKey(x => x.Name);

        // The key is never generated, so each row's name must be set before insert. A repeated
        // name violates the primary key.
        Property(x => x.Name).HasColumnName(@"cName").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        Property(x => x.Nummer).HasColumnName(@"nummer").IsOptional().HasColumnType("int");
        Property(x => x.Changed).HasColumnName(@"dChanged").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
        // The server-computed timestamp serves as a concurrency token.
        Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    }
}
