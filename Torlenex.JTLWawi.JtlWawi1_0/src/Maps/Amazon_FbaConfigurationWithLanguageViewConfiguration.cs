/*
 * Maps the Amazon_FbaConfigurationWithLanguageView entity onto the vFbaConfigurationWithLanguage
 * object for Entity Framework 6. The parameterless constructor passes the schema "Amazon" to the
 * schema constructor. That constructor sets the object name, a composite key, and each property's
 * column name, SQL type, required flag and length.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Amazon_FbaConfigurationWithLanguageViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaConfigurationWithLanguageView>
    {
        public Amazon_FbaConfigurationWithLanguageViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_FbaConfigurationWithLanguageViewConfiguration(string schema)
        {
            // Entity Framework reads the dotted string as schema plus object name. With the
            // default constructor this gives Amazon.vFbaConfigurationWithLanguage.
            ToTable(schema + ".vFbaConfigurationWithLanguage");
            // All six mapped properties form the key, so two rows are tracked as the same entity
            // only when every column matches.
            this.HasKey(x => new { x.FbaConfigurationId, x.Value, x.Type, x.FbaConfigurationLanguageId, x.Locale, x.Label });

            // Properties
            this.Property(x => x.FbaConfigurationId)
                .HasColumnName("kFbaConfiguration")
                .IsRequired()
                .HasColumnType("int");

            this.Property(x => x.Value)
                .HasColumnName("cValue")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property(x => x.Type)
                .HasColumnName("nType")
                .IsRequired()
                .HasColumnType("tinyint");

            this.Property(x => x.FbaConfigurationLanguageId)
                .HasColumnName("kFbaConfigurationLanguage")
                .IsRequired()
                .HasColumnType("int");

            this.Property(x => x.Locale)
                .HasColumnName("cLocale")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(10);

            this.Property(x => x.Label)
                .HasColumnName("cLabel")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
        }
    }
}
