/*
 * Maps Beschaffung_BestellvorschlagVorlage onto tBestellvorschlagVorlage. Its default schema is
 * Beschaffung rather than dbo, so the table resolves to Beschaffung.tBestellvorschlagVorlage
 * unless another schema is passed.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Beschaffung_BestellvorschlagVorlageConfiguration : EntityTypeConfiguration<Beschaffung_BestellvorschlagVorlage>
    {
        public Beschaffung_BestellvorschlagVorlageConfiguration()
            : this("Beschaffung")
        {
        }

        public Beschaffung_BestellvorschlagVorlageConfiguration(string schema)
        {
            ToTable($"{schema}.tBestellvorschlagVorlage");
            HasKey(x => x.BestellvorschlagVorlageId);

            Property(x => x.BestellvorschlagVorlageId).HasColumnName("kBestellvorschlagVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // This is an optional xml column, and SQL Server rejects text that is not well-formed
            // XML when it is stored.
            Property(x => x.Konfiguration).HasColumnName("xKonfiguration").IsOptional().HasColumnType("xml");
            // A tinyint holds 0 to 255 and pairs with a byte property in EF6, so Aktiv is a byte,
            // not a bool.
            Property(x => x.Aktiv).HasColumnName("nAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
