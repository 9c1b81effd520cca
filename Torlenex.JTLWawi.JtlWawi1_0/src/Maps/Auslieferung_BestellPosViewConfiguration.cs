/*
 * Maps the Auslieferung_BestellPosView entity onto an order-position view through Entity
 * Framework's fluent configuration. The constructor names the view and declares a composite key.
 * It then binds each property to its column with a type, nullability, maximum length and decimal
 * precision. The entity's property types must fit these column types, or reading from the view
 * fails.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class
        Auslieferung_BestellPosViewConfiguration : EntityTypeConfiguration<Auslieferung_BestellPosView>
    {
        /// <summary>
        /// Chains to the schema constructor with "Auslieferung", so the default mapping reads
        /// Auslieferung.vBestellPos.
        /// </summary>
        public Auslieferung_BestellPosViewConfiguration() : this("Auslieferung")
        {
        }

        /// <summary>
        /// The schema is prefixed verbatim: "dbo" yields dbo.vBestellPos, and a null schema yields
        /// .vBestellPos because C# concatenates null as an empty string.
        /// </summary>
        public Auslieferung_BestellPosViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellPos");
            // The key is built from twenty required columns. Entity Framework treats view rows
            // that agree on all of them as one entity, so every key property must stay required.
            // Dropping a member makes two distinct positions more likely to collapse into one.
            HasKey(x => new
            {
                x.BestellPosId, x.BestellungId, x.BestellungTyp, x.ArtikelId, x.Anzahl, x.VkNetto, x.VkPreis, x.MwSt,
                x.Rabatt, x.BestellStuecklisteId, x.EkNetto, x.Sort, x.IstChargenartikel, x.IstMhdArtikel,
                x.IstSeriennummernartikel, x.IstLagerfuehrend, x.Versandgewicht, x.SperrungStatus, x.WarnungStatus,
                x.IstUmlagerung
            });

            Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").HasColumnType("int").IsRequired();
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").HasColumnType("int").IsRequired();
            Property(x => x.BestellungTyp).HasColumnName(@"nBestellungTyp").HasColumnType("tinyint").IsRequired();
            // Typ is optional and stays out of the key, unlike the required BestellungTyp.
            Property(x => x.Typ).HasColumnName(@"nTyp").HasColumnType("tinyint").IsOptional();
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsRequired();
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").HasColumnType("nvarchar").IsOptional()
                .HasMaxLength(100);
            Property(x => x.String).HasColumnName(@"cString").HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.StringStandard).HasColumnName(@"cStringStandard").HasColumnType("nvarchar").IsOptional()
                .HasMaxLength(255);
            // Precision (25, 13) keeps 13 digits after the point and 12 before, so the largest
            // storable quantity is just under 10^12.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").HasColumnType("decimal").IsRequired()
                .HasPrecision(25, 13);
            Property(x => x.VkPreis).HasColumnName(@"fVKPreis").HasColumnType("decimal").IsRequired()
                .HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.Rabatt).HasColumnName(@"fRabatt").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").HasColumnType("nvarchar").IsOptional()
                .HasMaxLength(2000);
            Property(x => x.HatUpload).HasColumnName(@"nHatUpload").HasColumnType("int").IsOptional();
            // IsUnicode(false) matches the varchar column type, so values are sent as non-Unicode
            // strings of at most 30 characters.
            Property(x => x.Unique).HasColumnName(@"cUnique").HasColumnType("varchar").IsOptional().IsUnicode(false)
                .HasMaxLength(30);
            Property(x => x.BestellStuecklisteId).HasColumnName(@"kBestellStueckliste").HasColumnType("int")
                .IsRequired();
            Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").HasColumnType("int").IsOptional();
            Property(x => x.EkNetto).HasColumnName(@"fEKNetto").HasColumnType("decimal").IsRequired()
                .HasPrecision(25, 13);
            Property(x => x.OrderItemId).HasColumnName(@"cOrderItemId").HasColumnType("varchar").IsOptional()
                .IsUnicode(false).HasMaxLength(255);
            Property(x => x.ItemId).HasColumnName(@"cItemID").HasColumnType("nvarchar").IsOptional()
                .HasMaxLength(255);
            Property(x => x.TransactionId).HasColumnName(@"cTransactionID").HasColumnType("nvarchar").IsOptional()
                .HasMaxLength(255);
            Property(x => x.AmazonBestellungPosId).HasColumnName(@"kAmazonBestellungPos").HasColumnType("int")
                .IsOptional();
            Property(x => x.Sort).HasColumnName(@"nSort").HasColumnType("int").IsRequired();
            // Wider than the other amounts: (38, 13) leaves 25 integer digits. Unlike Anzahl, this
            // column may be null.
            Property(x => x.AnzahlOffen).HasColumnName(@"fAnzahlOffen").HasColumnType("decimal").IsOptional()
                .HasPrecision(38, 13);
            // (26, 13) leaves 13 integer digits, one more than the (25, 13) amount columns.
            Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").HasColumnType("decimal").IsOptional()
                .HasPrecision(26, 13);
            // The Ist flags differ in column type: tinyint here and for IstMhdArtikel, int for
            // IstSeriennummernartikel and IstLagerfuehrend. Each property's CLR type must match
            // its own column.
            Property(x => x.IstChargenartikel).HasColumnName(@"nIstChargenartikel").HasColumnType("tinyint")
                .IsRequired();
            Property(x => x.IstMhdArtikel).HasColumnName(@"nIstMHDArtikel").HasColumnType("tinyint").IsRequired();
            Property(x => x.IstSeriennummernartikel).HasColumnName(@"nIstSeriennummernartikel").HasColumnType("int")
                .IsRequired();
            Property(x => x.IstLagerfuehrend).HasColumnName(@"nIstLagerfuehrend").HasColumnType("int").IsRequired();
            Property(x => x.Versandgewicht).HasColumnName(@"fVersandgewicht").HasColumnType("decimal").IsRequired()
                .HasPrecision(25, 13);
            Property(x => x.TeillieferungFaktor).HasColumnName(@"fTeillieferungFaktor").HasColumnType("decimal")
                .IsOptional().HasPrecision(38, 13);
            // No HasMaxLength is set, so the model places no length limit on this varchar column.
            Property(x => x.Variationen).HasColumnName(@"cVariationen").HasColumnType("varchar").IsOptional()
                .IsUnicode(false);
            // SperrungStatus and WarnungStatus are required and part of the key, so a change in
            // either status makes the row a different entity.
            Property(x => x.SperrungStatus).HasColumnName(@"nSperrungStatus").HasColumnType("int").IsRequired();
            Property(x => x.WarnungStatus).HasColumnName(@"nWarnungStatus").HasColumnType("int").IsRequired();
            Property(x => x.SessionId).HasColumnName(@"kSessionId").HasColumnType("int").IsOptional();
            Property(x => x.IstUmlagerung).HasColumnName(@"nIstUmlagerung").HasColumnType("int").IsRequired();
        }
    }
}
