/*
 * Maps LlVorlage onto tLLVorlage with Entity Framework's Fluent API, pairing two binary blobs,
 * Data and Preview, with integer size columns and guarding updates with a row version.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LlVorlageConfiguration : EntityTypeConfiguration<LlVorlage>
    {
        public LlVorlageConfiguration() : this("dbo") { }

        public LlVorlageConfiguration(string schema)
        {
            this.ToTable(@"tLLVorlage", schema);
            this.HasKey(x => x.LlVorlageId);

            // Identity key, filled by the database on insert and read back by Entity Framework.
            this.Property(x => x.LlVorlageId).HasColumnName("kLLVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            this.Property(x => x.Typ).HasColumnName("nTyp").IsOptional().HasColumnType("int");

            // Datum is a varchar of up to 20 characters, so it is kept as text and not as a SQL
            // date.
            this.Property(x => x.Datum).HasColumnName("dDatum").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);

            this.Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);

            this.Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);

            // 2147483647 is Int32.MaxValue, the size limit of the SQL Server image type.
            this.Property(x => x.Data).HasColumnName("bData").IsOptional().HasColumnType("image").HasMaxLength(2147483647);

            this.Property(x => x.Datasize).HasColumnName("nDatasize").IsOptional().HasColumnType("int");

            this.Property(x => x.Preview).HasColumnName("bPreview").IsOptional().HasColumnType("image").HasMaxLength(2147483647);

            this.Property(x => x.Previewsize).HasColumnName("nPreviewsize").IsOptional().HasColumnType("int");

            // Concurrency token: Entity Framework puts the loaded value in the WHERE clause of
            // updates and deletes, then reads the new value back after each save.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
