/*
 * Maps Konfiggruppe onto tkonfiggruppe. Each row has a database-assigned key, an optional picture
 * blob, optional nMin, nMax, type and sort integers, a comment of up to 255 characters and a row
 * version for optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class KonfiggruppeConfiguration : EntityTypeConfiguration<Konfiggruppe>
    {
        public KonfiggruppeConfiguration() : this("dbo")
        {
        }

        public KonfiggruppeConfiguration(string schema)
        {
            ToTable(schema + ".tkonfiggruppe");
            HasKey(x => x.KonfiggruppeId);

            Property(x => x.KonfiggruppeId).HasColumnName(@"kKonfiggruppe").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // image is a binary column type, and 2147483647 equals int.MaxValue, so EF's length
            // check lets through any byte array an int can index.
            Property(x => x.Bild).HasColumnName(@"bild").IsOptional().HasColumnType("image").HasMaxLength(2147483647);
            // Min and Max are separate nullable ints, and nothing here requires Min to be at most
            // Max.
            Property(x => x.Min).HasColumnName(@"nMin").IsOptional().HasColumnType("int");
            Property(x => x.Max).HasColumnName(@"nMax").IsOptional().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("int");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
                .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
