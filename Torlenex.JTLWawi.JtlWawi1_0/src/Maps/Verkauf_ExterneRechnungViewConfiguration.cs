/*
 * Maps the external-invoice entity onto the database view vExterneRechnung for Entity Framework 6,
 * with column names, SQL types, lengths and nullability per property. The parameterless
 * constructor passes the default schema to the schema constructor, which does all the mapping. The
 * entity is keyed on seven columns together, because the mapping declares no single-column key.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>EntityTypeConfiguration for View Verkauf.vExterneRechnung</summary>
    public class Verkauf_ExterneRechnungViewConfiguration : EntityTypeConfiguration<Verkauf_ExterneRechnungView>
    {
        /// <summary>
        /// With no argument the view resolves to "Verkauf.vExterneRechnung".
        /// </summary>
        public Verkauf_ExterneRechnungViewConfiguration() : this("Verkauf")
        {
        }
        
        public Verkauf_ExterneRechnungViewConfiguration(string schema) 
        {
            // The schema and view name are joined with a dot, so passing "Archiv" maps to
            // "Archiv.vExterneRechnung".
            ToTable(schema + ".vExterneRechnung");
            // All seven columns together form the identity. Two rows that match in every one of
            // them are treated as the same entity. Every key property below is marked required.
            HasKey(x => new { x.ExterneRechnungId, x.ExterneRechnungsnr, x.BelegzeitpunktUtc, x.VerkaeuferUstId, x.VerkaeuferUstLandIso, x.KaeuferUstId, x.KaeuferUstLandIso });

            Property(x => x.ExterneRechnungId).HasColumnName("kExterneRechnung").IsRequired().HasColumnType("int");
            Property(x => x.KundenNr).HasColumnName("cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ExterneRechnungsnr).HasColumnName("cExterneRechnungsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BelegzeitpunktUtc).HasColumnName("dBelegzeitpunktUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.VerkaeuferUstId).HasColumnName("cVerkaeuferUstId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // char(3) without Unicode is fixed length, so SQL Server pads shorter values with
            // spaces. A two-letter code such as "DE" comes back as "DE " and needs trimming before
            // comparison.
            Property(x => x.VerkaeuferUstLandIso).HasColumnName("cVerkaeuferUstLandISO").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.KaeuferUstId).HasColumnName("cKaeuferUstId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.KaeuferUstLandIso).HasColumnName("cKaeuferUstLandISO").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // This is fixed length at 7 characters, padded the same way as the country codes.
            Property(x => x.SdIKontoNr).HasColumnName("cSdIKontoNr").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(7);
            Property(x => x.WaehrungIso).HasColumnName("cWaehrungISO").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // Precision 23 with scale 15 leaves 8 digits before the decimal point and 15 after it.
            Property(x => x.UmgerechneterGesamtUstBetrag).HasColumnName("fUmgerechneterGesamtUstBetrag").IsOptional().HasColumnType("decimal").HasPrecision(23, 15);
            Property(x => x.RechnungsadresseFirma).HasColumnName("cRechnungsadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.RechnungsadresseAnrede).HasColumnName("cRechnungsadresseAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.RechnungsadresseTitel).HasColumnName("cRechnungsadresseTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseVorname).HasColumnName("cRechnungsadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.RechnungsadresseName).HasColumnName("cRechnungsadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseStrasse).HasColumnName("cRechnungsadresseStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseOrt).HasColumnName("cRechnungsadresseOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // PLZ is stored as text of up to 24 characters rather than as a number.
            Property(x => x.RechnungsadressePlz).HasColumnName("cRechnungsadressePLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.RechnungsadresseLand).HasColumnName("cRechnungsadresseLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
