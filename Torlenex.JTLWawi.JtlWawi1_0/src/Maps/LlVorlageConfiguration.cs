/*
 * Maps the LlVorlage entity onto the tLLVorlage table for Entity Framework 6 by using the fluent
 * configuration API. The schema-taking constructor does all the mapping, and the parameterless one
 * passes "dbo" to it. Each entity property is bound to a named column with its SQL type,
 * nullability and length.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // LlVorlage
    public class LlVorlageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.LlVorlage>
    {
        /// <summary>
        /// Delegates to the schema constructor, so the table resolves to dbo.tLLVorlage.
        /// </summary>
        public LlVorlageConfiguration()
            : this("dbo")
        {
        }
 
        public LlVorlageConfiguration(string schema)
        {
            // The schema is joined to the table name by plain concatenation with no check, so the
            // caller must pass a usable schema name.
            ToTable(schema + ".tLLVorlage");
            HasKey(x => x.LlVorlageId);

            // Because of Identity, the database assigns the key on insert and EF reads it back.
            Property(x => x.LlVorlageId).HasColumnName("kLLVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Typ).HasColumnName("nTyp").IsOptional().HasColumnType("int");
            // Datum is stored as text of up to 20 characters, not as a date type.
            Property(x => x.Datum).HasColumnName("dDatum").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // HasMaxLength(null) leaves the image column unbounded, and the same holds for
            // Preview.
            Property(x => x.Data).HasColumnName("bData").IsOptional().HasColumnType("image").HasMaxLength(null);
            Property(x => x.Datasize).HasColumnName("nDatasize").IsOptional().HasColumnType("int");
            Property(x => x.Preview).HasColumnName("bPreview").IsOptional().HasColumnType("image").HasMaxLength(null);
            Property(x => x.Previewsize).HasColumnName("nPreviewsize").IsOptional().HasColumnType("int");
            // As a rowversion, this column is a concurrency token. EF adds it to the WHERE clause
            // of updates and deletes, and a stale value raises a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
