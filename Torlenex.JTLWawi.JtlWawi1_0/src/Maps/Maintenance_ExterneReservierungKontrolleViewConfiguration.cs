/*
 * Maps Maintenance_ExterneReservierungKontrolleView onto vExterneReservierungKontrolle in the
 * given schema, Maintenance by default, with EF6 fluent configuration. Only kArtikel and fAnzahl
 * are optional; the three key columns are required.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Maintenance_ExterneReservierungKontrolleViewConfiguration : EntityTypeConfiguration<Maintenance_ExterneReservierungKontrolleView>
    {
        public Maintenance_ExterneReservierungKontrolleViewConfiguration()
            : this("Maintenance")
        {
        }

        public Maintenance_ExterneReservierungKontrolleViewConfiguration(string schema)
        {
            ToTable(schema + ".vExterneReservierungKontrolle");
            // The composite key lets EF tell rows with the same kKey apart by their numeric and
            // text type. Rows equal in all three values resolve to one tracked instance.
            this.HasKey( x => new { x.KeyId,  x.Typ1,  x.Typ});

            this.Property( x => x.KeyId)
                .HasColumnName(@"kKey")
                .IsRequired()
                .HasColumnType("int");

            this.Property( x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsOptional()
                .HasColumnType("int");

            this.Property( x => x.Anzahl)
                .HasColumnName(@"fAnzahl")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38,6);

            // Typ1 maps the numeric nTyp and Typ maps the text cTyp, against the column prefixes.
            this.Property( x => x.Typ1)
                .HasColumnName(@"nTyp")
                .IsRequired()
                .HasColumnType("int");

            this.Property( x => x.Typ)
                .HasColumnName(@"cTyp")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            
        }
    }
}
