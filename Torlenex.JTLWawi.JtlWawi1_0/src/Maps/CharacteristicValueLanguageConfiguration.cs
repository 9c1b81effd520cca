using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tMerkmalwertSprache
    public class CharacteristicValueLanguageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicValueLanguage>
    {
        public CharacteristicValueLanguageConfiguration()
            : this("dbo")
        {
        }

        public CharacteristicValueLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tMerkmalWertSprache");
            HasKey(x => new { x.MerkmalWertId, x.SprachId});

            //// Properties
            Property(x => x.MerkmalWertId)
                .HasColumnName("kMerkmalWert")
                .IsRequired()
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.SprachId)
                .HasColumnName("kSprache")
                .IsRequired()
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.Wert).HasColumnName("cWert").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Seo).HasColumnName("cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MetaTitle).HasColumnName("cMetaTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MetaKeywords).HasColumnName("cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MetaDescription).HasColumnName("cMetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar");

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
