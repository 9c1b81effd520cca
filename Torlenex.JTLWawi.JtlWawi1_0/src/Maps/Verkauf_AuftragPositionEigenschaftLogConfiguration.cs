/*
 * Maps Verkauf_AuftragPositionEigenschaftLog onto tAuftragPositionEigenschaft_Log in a
 * caller-chosen schema, which defaults to "Verkauf". It repeats every column of the
 * tAuftragPositionEigenschaft mapping and adds its own identity key, a log time, an action code
 * and an optional kBenutzerLog value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragPositionEigenschaftLogConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragPositionEigenschaftLog>
    {
        public Verkauf_AuftragPositionEigenschaftLogConfiguration()
            : this("Verkauf")
        {
        }
    
        public Verkauf_AuftragPositionEigenschaftLogConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragPositionEigenschaft_Log");
            HasKey(x => x.AuftragPositionEigenschaftLogId);

            // Because the log row has its own generated key, several log rows can carry the same
            // AuftragPositionEigenschaftId.
            Property(x => x.AuftragPositionEigenschaftLogId).HasColumnName("kAuftragPositionEigenschaftLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerLogId).HasColumnName("kBenutzerLog").IsOptional().HasColumnType("int");
            // This is mapped to SQL datetime, whose range starts in 1753, so an unset DateTime
            // (year 1) fails on insert.
            Property(x => x.Log).HasColumnName("dLog").IsRequired().HasColumnType("datetime");
            Property(x => x.ActionLog).HasColumnName("nActionLog").IsRequired().HasColumnType("int");
            // This is a plain required int, and no relationship is configured in this class, so
            // nothing here ties it to an existing row.
            Property(x => x.AuftragPositionEigenschaftId).HasColumnName("kAuftragPositionEigenschaft").IsRequired().HasColumnType("int");
            Property(x => x.EigenschaftWertId).HasColumnName("kEigenschaftWert").IsOptional().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int");
            Property(x => x.EigenschaftId).HasColumnName("kEigenschaft").IsOptional().HasColumnType("int");
            Property(x => x.AufpreisNetto).HasColumnName("fAufpreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Zusatzgewicht).HasColumnName("fZusatzgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Wert).HasColumnName("cWert").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike in the table mapping, bRowversion is a plain binary(8) that is neither a
            // concurrency token nor database-generated. The value set on the entity is written as
            // it is.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("binary").HasMaxLength(8);
        }
    }
}
