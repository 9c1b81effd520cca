/*
 * Maps SCX_PictureMapping onto the table tPictureMapping, storing two required hash strings and an
 * optional expiry time for each picture id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_PictureMappingConfiguration : EntityTypeConfiguration<SCX_PictureMapping>
    {
        public SCX_PictureMappingConfiguration() : this("SCX") { }

        public SCX_PictureMappingConfiguration(string schema)
        {
            ToTable($"{schema}.tPictureMapping");
            HasKey(x => x.PictureId);

            // With DatabaseGeneratedOption.None the caller must set PictureId before inserting,
            // because the database does not generate it. A value already in use clashes with that
            // row's key.
            Property(x => x.PictureId)
                .HasColumnName("kPicture")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ComputedHash)
                .HasColumnName("cComputedHash")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(45);
            Property(x => x.ScxHash)
                .HasColumnName("cScxHash")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(200);
            // datetime2 holds the full range and precision of a .NET DateTime. The column is
            // optional, so a row may have no expiry value.
            Property(x => x.ExpiresAt)
                .HasColumnName("dExpiresAt")
                .IsOptional()
                .HasColumnType("datetime2");
        }
    }
}
