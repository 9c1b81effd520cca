/*
 * Maps the order-position entity onto its database table for Entity Framework 6's fluent API:
 * column names, SQL types, nullability and decimal precision, a row-version concurrency token and
 * four foreign-key relationships. The parameterless constructor forwards the default schema
 * "Verkauf" to the schema-taking constructor, which does all the mapping. The model builder
 * applies these settings when it builds the model.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Verkauf_AuftragPosition
    /// </summary>
    public class Verkauf_AuftragPositionConfiguration : EntityTypeConfiguration<Verkauf_AuftragPosition>
    {
        /// Verkauf_AuftragPosition
        public Verkauf_AuftragPositionConfiguration()
            : this("Verkauf")
        {
        }
    
        /// Verkauf_AuftragPosition
        /// <param name="schema">Schema to use</param>
        public Verkauf_AuftragPositionConfiguration(string schema)
        {
            // The table name is built as schema plus ".tAuftragPosition", so the default
            // constructor gives "Verkauf.tAuftragPosition". EF6 splits a dotted name like this
            // into schema and table.
            ToTable(schema + ".tAuftragPosition");
            // The key column is generated by the database as an identity, so a new entity's
            // AuftragPositionId is only known after SaveChanges reads it back.
            HasKey(x => x.AuftragPositionId);

            // Table & Column Mappings
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // IsOptional makes the column nullable, so the property must be a nullable int.
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            // Required, and it is the foreign key of the required order relationship configured at
            // the end, so every position row must name an existing order.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // A "bit" column maps to a CLR bool.
            Property(x => x.Reserviert).HasColumnName("nReserviert").IsRequired().HasColumnType("bit");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            // Precision (25, 13) allows 25 digits in all, 13 of them after the decimal point,
            // leaving 12 before it. The same shape is used for every decimal column here.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkNetto).HasColumnName("fEkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNetto).HasColumnName("fVkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            Property(x => x.NameStandard).HasColumnName("cNameStandard").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
            // A "tinyint" column maps to a CLR byte, so the property must be a byte.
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
            // As a row version, this value goes into the WHERE clause of every UPDATE and DELETE
            // EF issues for the row. If the row changed in between, no row matches and SaveChanges
            // throws a concurrency exception. Being Computed, EF never writes it and reads it back
            // after each save.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            // Both fixed totals are nullable decimals, unlike the required amounts above.
            Property(x => x.WertNettoGesamtFixiert).HasColumnName("fWertNettoGesamtFixiert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertBruttoGesamtFixiert).HasColumnName("fWertBruttoGesamtFixiert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Fnsku).HasColumnName("cFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        
            // Relationships
            this.HasOptional(a => a.Konfigitem)
                .WithMany(b => b.Verkauf_AuftragPositions)
                .HasForeignKey(c => c.KonfigItemId);
            this.HasOptional(a => a.TaxClass)
                .WithMany(b => b.Verkauf_AuftragPositions)
                .HasForeignKey(c => c.SteuerklasseId);
            this.HasOptional(a => a.TaxKey)
                .WithMany(b => b.Verkauf_AuftragPositions)
                .HasForeignKey(c => c.SteuerschluesselId);
            // Required, so AuftragId cannot be null and the order's Verkauf_AuftragPositions
            // collection holds its positions.
            this.HasRequired(a => a.Verkauf_Auftrag)
                .WithMany(b => b.Verkauf_AuftragPositions)
                .HasForeignKey(c => c.AuftragId);

        }
    }
}
