using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tMerkmalWert
    public class CharacteristicValueConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicValue>
    {
        public CharacteristicValueConfiguration()
            : this("dbo")
        {
        }

        public CharacteristicValueConfiguration(string schema)
        {
            ToTable(schema + ".tMerkmalWert");
            HasKey(x => x.MerkmalWertId);

            // Properties
            Property(x => x.MerkmalWertId).HasColumnName("kMerkmalWert").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.MerkmalId).HasColumnName("kMerkmal").IsOptional().HasColumnType("int");
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");

            // Concurrency Token
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
				.IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.InitializePartial();
        }

        /// <summary>
        /// Do not edit this region, use it to edit model stuff that should not be
        /// overwritten when the file is generated/regenerated.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            this.HasMany(x => x.Sprachen).WithRequired(x => x.MerkmalWert).HasForeignKey(x => x.MerkmalWertId);
        }
    }
}
