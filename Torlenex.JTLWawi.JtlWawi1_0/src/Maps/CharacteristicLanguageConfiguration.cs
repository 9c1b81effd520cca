using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tMerkmalSprache
    public class CharacteristicLanguageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicLanguage>
    {
        public CharacteristicLanguageConfiguration()
            : this("dbo")
        {
        }

        public CharacteristicLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tMerkmalSprache");
            HasKey(x => new { x.MerkmalId, x.SprachId});

            //// Properties
            Property(x => x.MerkmalId)
                .HasColumnName("kMerkmal")
                .IsRequired()
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.SprachId)
                .HasColumnName("kSprache")
                .IsRequired()
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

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
            this.HasRequired<Torlenex.JTLWawi.JtlWawi1_0.Entities.EfLanguage>(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
        }
    }
}
