#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System; // to support functions
	using System.Data.Entity.ModelConfiguration;
	using Entities;

	// View: Verkauf.vStandardRechnungsadresseCache
	public class Verkauf_StandardRechnungsadresseCacheViewConfiguration : EntityTypeConfiguration<Verkauf_StandardRechnungsadresseCacheView>
	{
	    /// <summary>
	    /// Forwards "Verkauf", so by default the mapping targets
	    /// Verkauf.vStandardRechnungsadresseCache.
	    /// </summary>
	    public Verkauf_StandardRechnungsadresseCacheViewConfiguration()
            :this("Verkauf")
        {
        }

        /// <summary>
        /// The schema is prefixed as given, so "Archiv" would give
        /// Archiv.vStandardRechnungsadresseCache. A null schema concatenates as an empty string and
        /// leaves only the leading dot.
        /// </summary>
        public Verkauf_StandardRechnungsadresseCacheViewConfiguration(string schema)
        {
            ToTable(schema + ".vStandardRechnungsadresseCache");
            // A view offers Entity Framework no primary key, so one is declared here from the
            // order id plus the creation time. Two rows that share both values would be loaded as
            // the same entity.
            HasKey(x => new { x.AuftragId, x.Erstellt });

            // Properties
            // View: Verkauf.vStandardRechnungsadresseCache
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            // The customer id may be NULL, so it is mapped as optional.
            Property(x => x.RechnungsadresseKundeId).HasColumnName("kRechnungsadresseKunde").IsOptional().HasColumnType("int");
            Property(x => x.RechnungsadresseFirma).HasColumnName("cRechnungsadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseAnrede).HasColumnName("cRechnungsadresseAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.RechnungsadresseTitel).HasColumnName("cRechnungsadresseTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseVorname).HasColumnName("cRechnungsadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseNachname).HasColumnName("cRechnungsadresseNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseStrasse).HasColumnName("cRechnungsadresseStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseAdresszusatz).HasColumnName("cRechnungsadresseAdresszusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // Lengths follow the view's nvarchar columns and count characters. For example, the
            // postcode allows up to 15 and the ISO country code below allows 5.
            Property(x => x.RechnungsadressePlz).HasColumnName("cRechnungsadressePlz").IsOptional().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.RechnungsadresseOrt).HasColumnName("cRechnungsadresseOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseLand).HasColumnName("cRechnungsadresseLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.RechnungsadresseTelefon).HasColumnName("cRechnungsadresseTelefon").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.RechnungsadresseMobilTelefon).HasColumnName("cRechnungsadresseMobilTelefon").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.RechnungsadresseFax).HasColumnName("cRechnungsadresseFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.RechnungsadresseMail).HasColumnName("cRechnungsadresseMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.RechnungsadresseZusatz).HasColumnName("cRechnungsadresseZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.RechnungsadressePostId).HasColumnName("cRechnungsadressePostId").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseBundesland).HasColumnName("cRechnungsadresseBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseLandIso).HasColumnName("cRechnungsadresseLandIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // Required because it is the second part of the key, and a key part cannot be NULL.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
        }
    }
}
#pragma warning restore 1591
