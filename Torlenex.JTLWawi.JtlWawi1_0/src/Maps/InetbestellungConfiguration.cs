/*
 * Maps Inetbestellung to tinetbestellung for Entity Framework 6, with the schema defaulting to
 * dbo. This is the table whose kInetBestellung the position and attribute maps also carry. Rows
 * are keyed on kInetBestellung plus kShop, and the application supplies both values. Apart from
 * the key, only fGutschein and the computed row version are required, so a row can be saved with
 * every other column null. Ids such as kKunde, kLieferAdresse, kVersandart, kWaehrung and kSprache
 * are plain optional ints, and no relationship is configured for them here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class InetbestellungConfiguration : EntityTypeConfiguration<Inetbestellung>
    {
        public InetbestellungConfiguration() : this("dbo")
        {
        }

        public InetbestellungConfiguration(string schema)
        {
            ToTable(schema + ".tinetbestellung");
            // The key has the same shape as in the position map, so an order is identified only by
            // its id and shop together.
            HasKey(x => new {x.InetBestellungId, x.ShopId});

            Property(x => x.InetBestellungId).HasColumnName(@"kInetBestellung").IsRequired().HasColumnType ("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.WarenkorbId).HasColumnName(@"kWarenkorb").IsOptional().HasColumnType ("int");
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType ("int");
            Property(x => x.LieferAdresseId).HasColumnName(@"kLieferAdresse").IsOptional().HasColumnType ("int");
            Property(x => x.VersandartId).HasColumnName(@"kVersandart").IsOptional().HasColumnType ("int");
            Property(x => x.InetBestNr).HasColumnName(@"cInetBestNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.VersandInfo).HasColumnName(@"cVersandInfo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // dVersandDatum is mapped as text of at most 12 characters, not as a date type. EF
            // therefore stores whatever string the property holds and does no date conversion.
            Property(x => x.VersandDatum).HasColumnName(@"dVersandDatum").IsOptional().HasColumnType("nvarchar").HasMaxLength(12);
            Property(x => x.Tracking).HasColumnName(@"cTracking").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This column is a fixed-length, non-Unicode char(1) that holds one character. SQL
            // Server pads an empty string to a single space when it stores it.
            Property(x => x.Abgeholt).HasColumnName(@"cAbgeholt").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // cStatus uses the same char(1) mapping as cAbgeholt.
            Property(x => x.Status).HasColumnName(@"cStatus").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // dTimestamp is an ordinary nullable datetime that the application writes. It is
            // separate from bRowversion, whose SQL type is also named timestamp.
            Property(x => x.Timestamp).HasColumnName(@"dTimestamp").IsOptional().HasColumnType("datetime");
            Property(x => x.BestellHinweisId).HasColumnName(@"kBestellHinweis").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType ("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.WaehrungId).HasColumnName(@"kWaehrung").IsOptional().HasColumnType ("int");
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsOptional().HasColumnType ("int");
            // fGutschein is required and has scale 13, so a value of 10.5 is stored as
            // 10.5000000000000.
            Property(x => x.Gutschein).HasColumnName(@"fGutschein").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ModulId).HasColumnName(@"cModulID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ZahlungsTyp).HasColumnName(@"nZahlungsTyp").IsOptional().HasColumnType ("int");
            Property(x => x.HatUpload).HasColumnName(@"nHatUpload").IsOptional().HasColumnType ("int");
            // Unlike most string columns here, cPUIZahlungsdaten has no HasMaxLength, so no length
            // limit is configured for it. cHinweis further down is mapped the same way.
            Property(x => x.PuiZahlungsdaten).HasColumnName(@"cPUIZahlungsdaten").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Kampagne).HasColumnName(@"cKampagne").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneParam).HasColumnName(@"cKampagneParam").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneName).HasColumnName(@"cKampagneName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UserAgent).HasColumnName(@"cUserAgent").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.Referrer).HasColumnName(@"cReferrer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MaxLiefertage).HasColumnName(@"nMaxLiefertage").IsOptional().HasColumnType ("int");
            // fFaktor uses the same decimal(25,13) as fGutschein, but it may be null.
            Property(x => x.Faktor).HasColumnName(@"fFaktor").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // EF puts the loaded value of this concurrency token into the WHERE clause of updates
            // and deletes. A change made by another writer in between therefore makes the save
            // fail rather than silently overwriting that change.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
                .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LongestMinDelivery).HasColumnName(@"nLongestMinDelivery").IsOptional().HasColumnType("int");
            Property(x => x.RechnungsadresseId).HasColumnName(@"kRechnungsadresse").IsOptional().HasColumnType("int");
        }
    }
}
