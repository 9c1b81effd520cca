/*
 * Maps Maintenance_ExterneReservierungDiffView onto vExterneReservierungDiff with EF6 fluent
 * configuration. The columns come in Ist and Soll groups, and each group has a key, an article, a
 * type and a count. The default constructor fixes the schema to Maintenance and chains to the
 * schema constructor, which holds all mappings. Every column except Vergleich is mapped as
 * nullable, so the matching properties must accept null.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Maintenance_ExterneReservierungDiffViewConfiguration : EntityTypeConfiguration<Maintenance_ExterneReservierungDiffView>
    {
        public Maintenance_ExterneReservierungDiffViewConfiguration()
            : this("Maintenance")
        {
        }

        public Maintenance_ExterneReservierungDiffViewConfiguration(string schema)
        {
            ToTable(schema + ".vExterneReservierungDiff");
            // Vergleich, a varchar of at most 6 characters, is the only key EF sees, so within one
            // context rows with an equal Vergleich resolve to one tracked instance.
            this.HasKey( x => x.Vergleich);

            this.Property( x => x.Vergleich)
                .HasColumnName(@"Vergleich")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(6);

            this.Property( x => x.KeyId)
                .HasColumnName(@"kKey")
                .IsOptional()
                .HasColumnType("int");

            this.Property( x => x.KeyIstId)
                .HasColumnName(@"kKeyIst")
                .IsOptional()
                .HasColumnType("int");

            this.Property( x => x.ArtikelIstId)
                .HasColumnName(@"kArtikelIst")
                .IsOptional()
                .HasColumnType("int");

            this.Property( x => x.TypIst)
                .HasColumnName(@"nTypIst")
                .IsOptional()
                .HasColumnType("int");

            // The Ist count is mapped with 13 fractional digits, and the Soll count below with 6.
            // Each precision has to match its view column.
            this.Property( x => x.AnzahlIst)
                .HasColumnName(@"fAnzahlIst")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25,13);

            this.Property( x => x.KeySollId)
                .HasColumnName(@"kKeySoll")
                .IsOptional()
                .HasColumnType("int");

            this.Property( x => x.ArtikelSollId)
                .HasColumnName(@"kArtikelSoll")
                .IsOptional()
                .HasColumnType("int");

            // Property names do not follow the column prefixes: TypSoll1 holds the numeric
            // nTypSoll, and TypSoll holds the text cTypSoll.
            this.Property( x => x.TypSoll1)
                .HasColumnName(@"nTypSoll")
                .IsOptional()
                .HasColumnType("int");

            this.Property( x => x.TypSoll)
                .HasColumnName(@"cTypSoll")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            this.Property( x => x.AnzahlSoll)
                .HasColumnName(@"fAnzahlSoll")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38,6);

            
        }
    }
}
