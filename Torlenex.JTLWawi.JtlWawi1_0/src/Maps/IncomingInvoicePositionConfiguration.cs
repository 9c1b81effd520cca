/*
 * Maps the incoming invoice position entity onto its SQL table for Entity Framework 6's code-first
 * model. The key is an identity column that the database fills on insert and EF reads back. The
 * invoice, order, article and order-position references are mapped only as nullable int columns,
 * with no relationships, while quantity, net price and tax are required decimals.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell.Purchase;
// ReSharper disable InvokeAsExtensionMethod

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class IncomingInvoicePositionConfiguration : EntityTypeConfiguration<IncomingInvoicePosition>
    {
        /// <summary>
        /// Defaults to the dbo schema, giving dbo.tEingangsrechnungPos.
        /// </summary>
        public IncomingInvoicePositionConfiguration() : this("dbo") {}

        public IncomingInvoicePositionConfiguration(string schema)
        {
            ToTable(schema + ".tEingangsrechnungPos");
            
            // Primary Key
            HasKey(x => x.EingangsrechnungPosId);
            
            // Property mappings, x needed for PK
            
            Property(x => x.EingangsrechnungPosId).HasColumnName("kEingangsrechnungPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // Nullable, so a position may exist without a parent invoice; EF adds no foreign key,
            // join or cascade for this or the other id columns.
            Property(x => x.EingangsrechnungId).HasColumnName("kEingangsrechnung").IsOptional().HasColumnType("int");
            Property(x => x.LieferantenbestellungId).HasColumnName("kLieferantenbestellung").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            // The text columns are all optional nvarchar(255), so longer values do not fit the
            // column.
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferantenArtNr).HasColumnName("cLieferantenArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferantenBezeichnung).HasColumnName("cLieferantenBezeichnung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Einheit).HasColumnName("cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // With precision 25 and scale 13, the largest storable quantity is
            // 999,999,999,999.9999999999999; more fractional digits than 13 do not fit the column.
            Property(x => x.Menge).HasColumnName("fMenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // Required, so a null cannot be stored; the net purchase price and tax rate share the
            // quantity's scale.
            Property(x => x.EkNetto).HasColumnName("fEKNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // tinyint holds only 0 to 255, and unlike the amounts above this column may be null.
            Property(x => x.PosTyp).HasColumnName("nPosTyp").IsOptional().HasColumnType("tinyint");
            // Row version for optimistic concurrency: a save against a row whose timestamp has
            // changed since loading fails with a concurrency exception instead of overwriting.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            // Nullable like the other reference ids and not tied to the order id above by any
            // constraint here.
            Property(x => x.LieferantenBestellungPosId).HasColumnName("kLieferantenBestellungPos").IsOptional().HasColumnType("int");

        }
    }

}
