/*
 * Maps external-document line items onto schema.tExternerBelegPosition, with schema "Rechnung" by
 * default, using Entity Framework 6 fluent configuration that sets each property's column name,
 * SQL type, length, precision and nullability. Lines point by integer id to a transaction, an
 * optional parent line, an order position, a referenced invoice line and another external line. Of
 * these, only the order-position id is tied to a navigation property here. A rowversion column
 * guards against overwriting concurrent edits.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegPositionConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegPosition>
    {
        public Rechnung_ExternerBelegPositionConfiguration() : this("Rechnung") { }

        public Rechnung_ExternerBelegPositionConfiguration(string schema) 
        {
			ToTable(schema + ".tExternerBelegPosition");
			HasKey(x => x.ExternerBelegPositionId);

			// SQL Server assigns this identity key on insert, and EF writes it back into the
			// entity after SaveChanges, so any value set beforehand is ignored.
			Property(x => x.ExternerBelegPositionId).HasColumnName("kExternerBelegPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.ExternerBelegTransaktionId).HasColumnName("kExternerBelegTransaktion").IsRequired().HasColumnType("int");
			Property(x => x.ExternerBelegPositionVaterId).HasColumnName("kExternerBelegPositionVater").IsOptional().HasColumnType("int");
			// A tinyint holds only 0 to 255, so the value must fit in one unsigned byte.
			Property(x => x.Kindtyp).HasColumnName("nKindtyp").IsRequired().HasColumnType("tinyint");
			Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
			Property(x => x.BezugRechnungPositionId).HasColumnName("kBezugRechnungPosition").IsOptional().HasColumnType("int");
			Property(x => x.BezugExternerBelegPositionId).HasColumnName("kBezugExternerBelegPosition").IsOptional().HasColumnType("int");
			Property(x => x.Positionstyp).HasColumnName("nPositionstyp").IsRequired().HasColumnType("tinyint");
			Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
			Property(x => x.Text).HasColumnName("cText").IsRequired().HasColumnType("nvarchar").HasMaxLength(510);
			// Precision 25 with scale 13 leaves 12 digits before the decimal point, at most
			// 999999999999.9999999999999. The same limit applies to every decimal column below.
			Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.VkBrutto).HasColumnName("fVkBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.VkNetto).HasColumnName("fVkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.MwStSatz).HasColumnName("fMwStSatz").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.RabattBrutto).HasColumnName("fRabattBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.RabattNetto).HasColumnName("fRabattNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Rabatttext).HasColumnName("cRabatttext").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.EkNetto).HasColumnName("fEkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Einheit).HasColumnName("cEinheit").IsRequired().HasColumnType("nvarchar").HasMaxLength(25);
			Property(x => x.ExterneId).HasColumnName("kExterneId").IsOptional().HasColumnType("bigint");
			Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
			Property(x => x.SteuerschluesselId).HasColumnName("kSteuerschluessel").IsOptional().HasColumnType("int");
			// SQL Server changes this timestamp on every write. EF reads it back after saving and
			// adds it to the WHERE clause of updates and deletes, so saving a stale copy raises a
			// concurrency exception and does not overwrite the row.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Foreign keys
			HasOptional(a => a.Verkauf_AuftragPosition).WithMany(b => b.Rechnung_ExternerBelegPositions).HasForeignKey(c => c.AuftragPositionId);
        }
    }
}
