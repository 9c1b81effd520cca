/*
 * Maps the Sendungsdatenaustausch entity onto the tSendungsdatenaustausch table for Entity
 * Framework 6, giving each property its column name, SQL type, length and nullability. The
 * constructor that takes a schema does all the work, and the parameterless one only supplies dbo.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SendungsdatenaustauschConfiguration : EntityTypeConfiguration<Sendungsdatenaustausch>
    {
		public SendungsdatenaustauschConfiguration() : this("dbo")
		{
		}

		public SendungsdatenaustauschConfiguration(string schema)
		{
			// The schema is joined with a dot, so passing "sales" maps to
			// sales.tSendungsdatenaustausch, and Entity Framework splits that dotted name into
			// schema and table.
			ToTable(schema + ".tSendungsdatenaustausch");
			           HasKey(x => x.VorlageId);
           Property(x => x.VorlageId).HasColumnName("kVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
           Property(x => x.VorlagenTyp).HasColumnName("nVorlagenTyp").IsOptional().HasColumnType("tinyint");
           Property(x => x.VersanddatenVorlageId).HasColumnName("kVersanddatenVorlage").IsOptional().HasColumnType("int");
           Property(x => x.VorlagenName).HasColumnName("cVorlagenName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
           Property(x => x.Speicherpfad).HasColumnName("cSpeicherpfad").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
           Property(x => x.ImportServiceActive).HasColumnName("nImportServiceActive").IsOptional().HasColumnType("bit");
           Property(x => x.IsActive).HasColumnName("nIsActive").IsOptional().HasColumnType("bit");
           // The database sets this row version, and Entity Framework adds it to the WHERE clause
           // of updates and deletes. If another writer changed the row since it was loaded,
           // SaveChanges fails with a concurrency error instead of overwriting that change.
           Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
    }
}
