/*
 * Maps the ResPl_ResourceAbsenteeism entity onto the tResourceAbsenteeism table, by default in
 * schema ResPl, and ties each row to one resource and one absenteeism type. The columns are mapped
 * first. The two required relationships at the end then reuse the ResourceId and AbsenteeismTypeId
 * properties mapped above as their foreign keys. They fill the ResPl_ResourceAbsenteeism
 * collections on the other side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class ResPl_ResourceAbsenteeismConfiguration : EntityTypeConfiguration<ResPl_ResourceAbsenteeism>
    {
        public ResPl_ResourceAbsenteeismConfiguration()
            : this("ResPl")
        {
        }

        public ResPl_ResourceAbsenteeismConfiguration(string schema)
        {
            ToTable($"{schema}.tResourceAbsenteeism");
            HasKey(x => x.ResourceAbsenteeismId);

            Property(x => x.ResourceAbsenteeismId)
                .HasColumnName(@"kResourceAbsenteeism")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ResourceId)
                .HasColumnName(@"kResource")
                .IsRequired()
                .HasColumnType("int");
            // Both ends of the absence are stored as datetimeoffset, so each value keeps its UTC
            // offset.
            Property(x => x.From)
                .HasColumnName(@"dFrom")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            Property(x => x.To)
                .HasColumnName(@"dTo")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            // Description is the only column in this table that may be null, and it is limited to
            // 255 characters.
            Property(x => x.Description)
                .HasColumnName(@"cDescription")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.AbsenteeismTypeId)
                .HasColumnName(@"kAbsenteeismType")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Created)
                .HasColumnName(@"dCreated")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            Property(x => x.LastModified)
                .HasColumnName(@"dLastModified")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            // The server fills the row version on every insert and update, and Entity Framework
            // never writes it. As a concurrency token it is added to the WHERE clause of updates
            // and deletes, so if another writer changed the row in between, the save fails.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsFixedLength()
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.ResPl_AbsenteeismType).WithMany(b => b.ResPl_ResourceAbsenteeism).HasForeignKey(c => c.AbsenteeismTypeId);
            HasRequired(a => a.ResPl_Resource).WithMany(b => b.ResPl_ResourceAbsenteeism).HasForeignKey(c => c.ResourceId);
        }
    }
}
