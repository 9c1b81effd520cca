/*
 * Maps the table of named FBA carton sizes to Amazon_FbaCartonDimension. Unlike the view mappings,
 * it has a single identity key, so the database assigns the id when a row is inserted. All columns
 * are required.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Amazon_FbaCartonDimensionConfiguration : EntityTypeConfiguration<Amazon_FbaCartonDimension> {
        public Amazon_FbaCartonDimensionConfiguration() : this("Amazon") {
        }
        public Amazon_FbaCartonDimensionConfiguration(string schema) {
            this.ToTable(schema + ".tFbaCartonDimension");
            this.HasKey(x => x.FbaCartonDimensionId);
            
            // Properties
            this.Property(x => x.FbaCartonDimensionId)
                .HasColumnName(@"kFbaCartonDimension")
                .IsRequired()
                .HasColumnType("int")
                // DatabaseGeneratedOption.Identity
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // A name longer than 255 characters, or a null name, fails EF validation on
            // SaveChanges.
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // Height, width and length all use decimal(25, 13), so each dimension holds up to 12
            // integer digits and 13 decimal places.
            this.Property(x => x.Height)
                .HasColumnName(@"fHeight")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.Width)
                .HasColumnName(@"fWidth")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.Length)
                .HasColumnName(@"fLength")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
        }
    }
}
