/*
 * Maps the EinstellungenView entity onto the teinstellungen table for Entity Framework 6, naming
 * each column and its SQL type, length and nullability. The parameterless constructor passes "dbo"
 * to the schema constructor, which holds the whole mapping. The key is not one id column: it is a
 * composite of all thirteen required properties, and the six optional text columns plus
 * AuftragAendern stay outside it. Several settings are kept as one-character varchar flags, next
 * to ints, a precise decimal and longer nvarchar text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EinstellungenViewConfiguration : EntityTypeConfiguration<EinstellungenView>
    {
        /// <summary>
        /// Uses the "dbo" schema, giving "dbo.teinstellungen".
        /// </summary>
        public EinstellungenViewConfiguration()
            : this("dbo")
        {
        }

        public EinstellungenViewConfiguration(string schema)
        {
            // The schema is prefixed with a dot and is not checked; for example, "x" gives
            // "x.teinstellungen".
            ToTable(schema + ".teinstellungen");
			// EF identifies an entity by every one of these thirteen values together. Two rows
			// equal in all of them materialize as one tracked object. Changing any of them on a
			// tracked instance makes EF throw, because key values cannot be modified.
			// EinstellungenId has no identity option, so whatever value the caller sets is
			// inserted.
			HasKey(x => new { x.EinstellungenId, x.MwSt, x.Zahlungsziel, x.Lagerbestand, x.LootSize, x.LagerKleinerNull, x.Rechnung2X, x.Runden, x.Log, x.Lieferschein2X, x.LagerAnzahl, x.Beschreibung, x.SnAbfragen});

            // Properties
            Property(x => x.EinstellungenId)
                .HasColumnName(@"kEinstellungen")
                .IsRequired()
                .HasColumnType("int");

            // Optional nvarchar(255) columns like this one may be null and are not part of the
            // key.
            Property(x => x.KopfPic)
                .HasColumnName(@"cKopfPic")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Drucker)
                .HasColumnName(@"cDrucker")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // decimal(28,14) keeps 14 digits after the point and 14 before it, so magnitudes stay
            // below 10^14; a value of 19 is stored as 19.00000000000000.
            Property(x => x.MwSt)
                .HasColumnName(@"fMwSt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Zahlungsziel)
                .HasColumnName(@"nZahlungsziel")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Fax)
                .HasColumnName(@"cFax")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // Non-Unicode varchar(1): the flag holds exactly one single-byte character, and EF
            // validation rejects null or longer strings.
            Property(x => x.Lagerbestand)
                .HasColumnName(@"cLagerbestand")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);

            Property(x => x.LootSize)
                .HasColumnName(@"cLootSize")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);

            Property(x => x.LagerKleinerNull)
                .HasColumnName(@"cLagerKleinerNull")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);

            Property(x => x.FaxParam)
                .HasColumnName(@"cFaxParam")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Rechnung2X)
                .HasColumnName(@"cRechnung2x")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);

            Property(x => x.RechnungsDrucker)
                .HasColumnName(@"cRechnungsDrucker")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.USt)
                .HasColumnName(@"cUSt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(10);

            Property(x => x.EtikettDrucker)
                .HasColumnName(@"cEtikettDrucker")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // Required nvarchar(500) text that is also part of the composite key.
            Property(x => x.Runden)
                .HasColumnName(@"nRunden")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(500);

            Property(x => x.Log)
                .HasColumnName(@"nLog")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LogPfad)
                .HasColumnName(@"cLogPfad")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(500);

            Property(x => x.Lieferschein2X)
                .HasColumnName(@"cLieferschein2x")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);

            Property(x => x.LagerAnzahl)
                .HasColumnName(@"nLagerAnzahl")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Beschreibung)
                .HasColumnName(@"cBeschreibung")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(500);

            // AuftragAendern is the only nullable int here and is left out of the key.
            Property(x => x.AuftragAendern)
                .HasColumnName(@"nAuftragAendern")
                .IsOptional()
                .HasColumnType("int");

            // Required int and the last of the key columns.
            Property(x => x.SnAbfragen)
                .HasColumnName(@"nSNAbfragen")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}
