/*
 * Maps Report_Vorlage onto tVorlage in the given schema, which defaults to "Report". It names
 * every column with its SQL type, its length limit and whether it may be null. It also links each
 * row optionally to one Report_Vorlagenset through kVorlagenset, with the set exposing the
 * Report_Vorlages collection. The bRowversion column serves as an optimistic concurrency token: EF
 * adds its last read value to the WHERE clause of updates and deletes, and throws
 * DbUpdateConcurrencyException when no row matches.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Report_VorlageConfiguration : EntityTypeConfiguration<Report_Vorlage>
    {
        public Report_VorlageConfiguration()
            : this("Report")
        {
        }

        public Report_VorlageConfiguration(string schema)
        {
            ToTable(schema + ".tVorlage");
            HasKey(x => x.VorlageId);

            // Identity key: the database generates kVorlage on insert.
            Property(x => x.VorlageId).HasColumnName(@"kVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // bItemId is a required GUID column kept apart from the integer key. It uses the same
            // type as the optional bParentItemId and bOriginItemId columns further down.
            Property(x => x.ItemId).HasColumnName(@"bItemId").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.Vorlagentyp).HasColumnName(@"nVorlagentyp").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"cTyp").IsRequired().HasColumnType("nvarchar").HasMaxLength(64);
            // Serves as the foreign key of the optional relationship to Report_Vorlagenset. A null
            // value means the template belongs to no set.
            Property(x => x.VorlagensetId).HasColumnName(@"kVorlagenset").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // These optional id columns (kFirma through kPlattform, and kVersandart below) get no
            // navigation in this mapping, so EF treats them as plain nullable ints.
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsOptional().HasColumnType("int");
            Property(x => x.KundengruppeId).HasColumnName(@"kKundengruppe").IsOptional().HasColumnType("int");
            Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.Mahnstufe).HasColumnName(@"cMahnstufe").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // cDescriptor is required but, unlike the other string columns, declares no maximum
            // length here.
            Property(x => x.Descriptor).HasColumnName(@"cDescriptor").IsRequired().HasColumnType("nvarchar");
            // Mapped as datetime rather than datetime2, so SQL Server rejects dates before the
            // year 1753.
            Property(x => x.LastModification).HasColumnName(@"dLastModification").IsOptional().HasColumnType("datetime");
            Property(x => x.ParentItemId).HasColumnName(@"bParentItemId").IsOptional().HasColumnType("uniqueidentifier");
            Property(x => x.OriginItemId).HasColumnName(@"bOriginItemId").IsOptional().HasColumnType("uniqueidentifier");
            Property(x => x.OriginVersion).HasColumnName(@"cOriginVersion").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.OriginDescription).HasColumnName(@"cOriginDescription").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.OriginLastModification).HasColumnName(@"dOriginLastModification").IsOptional().HasColumnType("datetime");
            // bDaten is required, so saving a Report_Vorlage whose Daten is null fails EF
            // validation before any SQL is sent.
            Property(x => x.Daten).HasColumnName(@"bDaten").IsRequired().HasColumnType("varbinary");
            // Computed by the server and read back after each insert and update; EF never writes
            // it. This is the 8-byte concurrency token described above.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.VorlagensettypId).HasColumnName(@"nVorlagensettypId").IsOptional().HasColumnType("int");
            Property(x => x.VersandartId).HasColumnName(@"kVersandart").IsOptional().HasColumnType("int");

            // Relationships
            this.HasOptional(a => a.Report_Vorlagenset).WithMany(b => b.Report_Vorlages).HasForeignKey(c => c.VorlagensetId);
        }
    }
}
