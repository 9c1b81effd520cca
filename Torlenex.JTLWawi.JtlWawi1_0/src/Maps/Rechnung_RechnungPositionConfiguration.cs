/*
 * Maps the Rechnung_RechnungPosition entity onto the tRechnungPosition table for the Entity
 * Framework 6 Code First model, using the fluent configuration API. All the work happens in the
 * constructor. It names the table and sets the key, then maps each property to its column with
 * type, size, precision and nullability. Last, it declares the four navigations that link a
 * position to its invoice, to an order position and to tax data. An instance takes effect only
 * once it is added to a DbModelBuilder's configurations before the model is built.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungPositionConfiguration : EntityTypeConfiguration<Rechnung_RechnungPosition>
    {

        #region Construction.

        /// <summary>
        /// Uses the schema "Rechnung", so the table resolves to Rechnung.tRechnungPosition.
        /// </summary>
        public Rechnung_RechnungPositionConfiguration()
            : this("Rechnung")
        {
        }

        /// <summary>
        /// Joins schema and table name with a dot, so a schema "Archiv" gives
        /// "Archiv.tRechnungPosition", and EF splits that name at the dot into schema and table.
        /// The key kRechnungPosition is an identity column: the database assigns it on insert and
        /// EF reads it back into RechnungPositionId.
        /// </summary>
        public Rechnung_RechnungPositionConfiguration(string schema)
        {
            // table and schema
            ToTable(schema + "." + "tRechnungPosition");


            // keys 
            HasKey(x => x.RechnungPositionId);


            // properties
            Property(x => x.RechnungPositionId).HasColumnName(@"kRechnungPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required foreign key to the owning invoice, also used by the required
            // Rechnung_Rechnung relationship below, so a position cannot be saved without one.
            Property(x => x.RechnungId).HasColumnName(@"kRechnung").IsRequired().HasColumnType("int");
            // AuftragId, ArtikelId and the two parent-position ids further down are plain nullable
            // int columns with no navigation declared here, unlike AuftragPositionId.
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Quantity, tax rate, net price and discount use decimal(25,13): 25 digits in total
            // with 13 after the point leaves 12 before it, so the largest value is
            // 999999999999.9999999999999.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNetto).HasColumnName(@"fVkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.KonfigVaterRechnungPosId).HasColumnName(@"kKonfigVaterRechnungPos").IsOptional().HasColumnType("int");
            Property(x => x.StuecklisteRechnungPosId).HasColumnName(@"kStuecklisteRechnungPos").IsOptional().HasColumnType("int");
            Property(x => x.Gewicht).HasColumnName(@"fGewicht").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Versandgewicht).HasColumnName(@"fVersandgewicht").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName(@"fEkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
            Property(x => x.SteuerschluesselId).HasColumnName(@"kSteuerschluessel").IsOptional().HasColumnType("int");
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            // A SQL Server timestamp that the server changes on every write to the row. As a row
            // version it is a concurrency token: EF adds its original value to the WHERE clause of
            // updates and deletes and throws DbUpdateConcurrencyException when the row has changed
            // since it was loaded. Being computed, it is read back after each save.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.WertNettoGesamtFixiert).HasColumnName(@"fWertNettoGesamtFixiert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertBruttoGesamtFixiert).HasColumnName(@"fWertBruttoGesamtFixiert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);


            // relationships
            this.HasOptional(a => a.TaxClass).WithMany(b => b.Rechnung_RechnungPositions).HasForeignKey(c => c.SteuerklasseId);
            // Tax class and tax key are optional: a null SteuerklasseId or SteuerschluesselId
            // leaves the navigation empty, and each TaxClass or TaxKey lists its positions through
            // Rechnung_RechnungPositions.
            this.HasOptional(a => a.TaxKey).WithMany(b => b.Rechnung_RechnungPositions).HasForeignKey(c => c.SteuerschluesselId);
            // Optional link to the order position through AuftragPositionId, so a position can
            // exist without any order position.
            this.HasOptional(a => a.Verkauf_AuftragPosition).WithMany(b => b.Rechnung_RechnungPositions).HasForeignKey(c => c.AuftragPositionId);
            // The only required relationship here: RechnungId must refer to an existing invoice,
            // which lists its positions through Rechnung_RechnungPositions.
            this.HasRequired(a => a.Rechnung_Rechnung).WithMany(b => b.Rechnung_RechnungPositions).HasForeignKey(c => c.RechnungId);
        }

        #endregion

    }

}
