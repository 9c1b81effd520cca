/*
 * Maps operation file attachments to tOperationFile for Entity Framework 6. Each row belongs to
 * one operation through a required kOperation and references a file by kFile. It holds an optional
 * display name and a required sort number. Only the operation relationship is declared, so kFile
 * is a plain column here.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_OperationFileConfiguration : EntityTypeConfiguration<pps_OperationFile>
    {
        // Entitytype configuration
        public pps_OperationFileConfiguration() : this("pps")
        {
        }
        public pps_OperationFileConfiguration(string schema)
        {
            ToTable(schema + ".tOperationFile");
            HasKey(x => x.OperationFileId);
            Property(x => x.OperationFileId).HasColumnName("kOperationFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.OperationId).HasColumnName("kOperation").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // nSort is required but has no uniqueness rule in this mapping, so the model allows
            // equal sort values for one operation.
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Fills the operation's pps_OperationFiles collection, so an operation's files can be
            // loaded from the operation.
            HasRequired(a => a.pps_Operation).WithMany(b => b.pps_OperationFiles).HasForeignKey(c => c.OperationId); // 1 kOperation
        }
    }
}
