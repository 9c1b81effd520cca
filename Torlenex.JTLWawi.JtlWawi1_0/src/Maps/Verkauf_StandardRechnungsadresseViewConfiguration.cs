#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System; // to support functions
	using System.Data.Entity.ModelConfiguration;
	using Entities;

	// View: Verkauf.vStandardRechnungsadresse
	public class Verkauf_StandardRechnungsadresseViewConfiguration : EntityTypeConfiguration<Verkauf_StandardRechnungsadresseView>
	{
	    /// <summary>
	    /// Chains to the schema constructor with "Verkauf", giving
	    /// Verkauf.vStandardRechnungsadresse.
	    /// </summary>
	    public Verkauf_StandardRechnungsadresseViewConfiguration()
            :this("Verkauf")
        {
        }

        /// <summary>
        /// The schema string is joined to ".vStandardRechnungsadresse" without checks, so any
        /// schema holding a view of that name can be targeted.
        /// </summary>
        public Verkauf_StandardRechnungsadresseViewConfiguration(string schema)
        {
            ToTable(schema + ".vStandardRechnungsadresse");
            // The key combines order id and creation time because the view has no key of its own.
            // Rows that repeat both values would be materialized as one entity.
            HasKey(x => new { x.AuftragId, x.Erstellt });

            // Properties
            // View: Verkauf.vStandardRechnungsadresse
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            // Optional, so a NULL customer id in the view is accepted.
            Property(x => x.RechnungsadresseKundeId).HasColumnName("kRechnungsadresseKunde").IsOptional().HasColumnType("int");
            Property(x => x.RechnungsadresseFirma).HasColumnName("cRechnungsadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseAnrede).HasColumnName("cRechnungsadresseAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.RechnungsadresseTitel).HasColumnName("cRechnungsadresseTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseVorname).HasColumnName("cRechnungsadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseNachname).HasColumnName("cRechnungsadresseNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseStrasse).HasColumnName("cRechnungsadresseStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseAdresszusatz).HasColumnName("cRechnungsadresseAdresszusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // The postcode is capped at 15 characters, shorter than most other address parts. The
            // mail column allows 50 characters and the ISO country code allows 5.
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
            // The creation time must be non-NULL because it is part of the key.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
        }
    }
}
#pragma warning restore 1591
