/*
 * Maps the FulfillmentNetwork_AuftragView entity onto the columns of "<schema>.vAuftrag" for
 * Entity Framework's code-first model. Both constructors end in the schema-taking one, which sets
 * the target name, a nine-part composite key and each property's column name, SQL type,
 * nullability and length. The other properties are all plain scalar mappings, and no relationships
 * to other entities are configured. EF reads these settings when the model is built, so they must
 * match the real column names and types or queries against it will fail.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_AuftragViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_AuftragView>
    {
		/// <summary>
		/// Supplies the default schema "FulfillmentNetwork" to the other constructor, which does
		/// all the mapping work.
		/// </summary>
		public FulfillmentNetwork_AuftragViewConfiguration()
			: this("FulfillmentNetwork")
		{
		}

        public FulfillmentNetwork_AuftragViewConfiguration(string schema)
        {
            // With the default schema this gives "FulfillmentNetwork.vAuftrag"; string.Concat
            // treats a null schema as empty, giving ".vAuftrag".
            this.ToTable(string.Concat(schema, ".vAuftrag"));
            // Entity Framework needs a key, so rows are identified only by all nine values
            // together, and rows that agree on all nine are treated as the same entity instance.
            // Every one of the nine is mapped as required below, as key members must be non-null.
            this.HasKey(x => new { x.BestellungId, x.FirmaId, x.FulfillmentAuftragId, x.KundeId, x.Premium, x.Platform, x.PlattformName, x.WarenLagerId, x.VersandartIsAmazonPrime});

            // Columns follow a prefix style (k for int ids, c for text, d for dates, n for
            // numbers), and each HasColumnName must spell the column exactly as the store has it.
            this.Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            this.Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            this.Property(x => x.FulfillmentAuftragId).HasColumnName("kFulfillmentAuftrag").IsRequired().HasColumnType("int");
            this.Property(x => x.LieferscheinId).HasColumnName("kLieferschein").IsOptional().HasColumnType("int");
            // IsUnicode(false) with "varchar" keeps text as single-byte, non-Unicode strings, and
            // HasMaxLength(255) caps this one at 255 characters; the other text columns below
            // follow the same pattern with their own limits.
            this.Property(x => x.Lieferscheinnummer).HasColumnName("cLieferscheinnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.OutboundId).HasColumnName("cOutboundId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            this.Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            this.Property(x => x.Lieferdatum).HasColumnName("dLieferdatum").IsOptional().HasColumnType("datetime");
            // Premium is a required key part stored as a tinyint column.
            this.Property(x => x.Premium).HasColumnName("nPremium").IsRequired().HasColumnType("tinyint");
            // At 4500 characters, this has the largest explicit limit in the mapping.
            this.Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4500);
            // Unlike the other text columns, no HasMaxLength is given here, so the model sets no
            // length limit for this column.
            this.Property(x => x.BestellHinweis).HasColumnName("cBestellHinweis").IsOptional().IsUnicode(false).HasColumnType("varchar");
            this.Property(x => x.BestellNr).HasColumnName("cBestellNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            this.Property(x => x.ExterneNummer).HasColumnName("cExterneNummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            this.Property(x => x.Prio).HasColumnName("nPrio").IsOptional().HasColumnType("int");
            this.Property(x => x.Platform).HasColumnName("nPlatform").IsRequired().HasColumnType("int");
            // This column name has no prefix, unlike the rest; it is required, a key part, and
            // limited to 30 characters.
            this.Property(x => x.PlattformName).HasColumnName("PlattformName").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            this.Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            this.Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Firma).HasColumnName("cFirma").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(128);
            this.Property(x => x.Land).HasColumnName("cLand").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(5);
            this.Property(x => x.Mail).HasColumnName("cMail").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Tel).HasColumnName("cTel").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(126);
            this.Property(x => x.Ort).HasColumnName("cOrt").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            this.Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(24);
            this.Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(126);
            this.Property(x => x.Zusatz).HasColumnName("cZusatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(60);
            this.Property(x => x.AdressZusatz).HasColumnName("cAdressZusatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            this.Property(x => x.Fax).HasColumnName("cFax").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            // Required and part of the key, while the related ids VersandartId and ZielLagerId
            // below are optional.
            this.Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int");
            this.Property(x => x.WarehouseId).HasColumnName("cWarehouseId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            this.Property(x => x.VersandartId).HasColumnName("kVersandart").IsOptional().HasColumnType("int");
            this.Property(x => x.ZielLagerId).HasColumnName("kZielLager").IsOptional().HasColumnType("int");
            // Another key part stored as a required tinyint, under a column name with no prefix.
            this.Property(x => x.VersandartIsAmazonPrime).HasColumnName("VersandartIsAmazonPrime").IsRequired().HasColumnType("tinyint");
        }
    }
}
