/*
 * Maps the Verkauf_AuftragPositionLog entity to the order-position log table for Entity Framework
 * 6. For each column it sets the name, SQL type, nullability, string length and decimal precision.
 * The parameterless constructor fixes the schema to Verkauf and passes it to the schema-taking
 * constructor, which holds all the mapping. The settings take effect once an instance is added to
 * a DbModelBuilder's configurations before the model is built.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragPositionLogConfiguration : EntityTypeConfiguration<Verkauf_AuftragPositionLog>
    {
        /// <summary>
        /// Delegates with "Verkauf", so the default mapping targets Verkauf.tAuftragPosition_Log.
        /// </summary>
        public Verkauf_AuftragPositionLogConfiguration()
            : this("Verkauf")
        {

        }

        public Verkauf_AuftragPositionLogConfiguration(string schema)
        {
            // Schema and table are joined with a dot, and EF6 splits such a dotted name back into
            // schema and table, so passing "Archiv" maps to tAuftragPosition_Log in schema Archiv.
            ToTable(schema + ".tAuftragPosition_Log");
            // A single-column key, with no relationships mapped, so AuftragPositionId, AuftragId
            // and the other id columns are plain int values here rather than navigations.
            HasKey(x => x.AuftragPositionLogId);

            // Identity means the database assigns the value on insert and EF reads it back, so a
            // value set on a new entity is not sent.
            Property(x => x.AuftragPositionLogId).HasColumnName("kAuftragPositionLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // IsOptional maps to a nullable column, whereas each IsRequired column is NOT NULL.
            Property(x => x.BenutzerLogId).HasColumnName("kBenutzerLog").IsOptional().HasColumnType("int");
            Property(x => x.Log).HasColumnName("dLog").IsRequired().HasColumnType("datetime");
            Property(x => x.ActionLog).HasColumnName("nActionLog").IsRequired().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            // HasMaxLength sets the nvarchar size, here 100 characters; cHinweis below allows
            // 2000.
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Reserviert).HasColumnName("nReserviert").IsRequired().HasColumnType("bit");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            // Precision (25, 13) means 25 digits with 13 after the point, leaving 12 before it, so
            // the largest value is 999999999999.9999999999999.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName("fEkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNetto).HasColumnName("fVkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            Property(x => x.NameStandard).HasColumnName("cNameStandard").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Einheit).HasColumnName("cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.HatUpload).HasColumnName("nHatUpload").IsRequired().HasColumnType("bit");
            Property(x => x.KonfigVaterId).HasColumnName("kKonfigVater").IsOptional().HasColumnType("int");
            Property(x => x.KonfigItemId).HasColumnName("kKonfigItem").IsOptional().HasColumnType("int");
            Property(x => x.AmazonBestellungPosId).HasColumnName("kAmazonBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.AuftragStuecklisteId).HasColumnName("kAuftragStueckliste").IsOptional().HasColumnType("int");
            Property(x => x.EbayTransactionId).HasColumnName("kEbayTransaction").IsOptional().HasColumnType("int");
            Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.SteuerschluesselId).HasColumnName("kSteuerschluessel").IsOptional().HasColumnType("int");
            // These two fixed totals are the only decimal columns allowed to hold NULL.
            Property(x => x.WertNettoGesamtFixiert).HasColumnName("fWertNettoGesamtFixiert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertBruttoGesamtFixiert).HasColumnName("fWertBruttoGesamtFixiert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // Stored as binary of exactly 8 bytes, the size of a SQL Server rowversion value.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("binary").HasMaxLength(8);
            Property(x => x.Fnsku).HasColumnName("cFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
