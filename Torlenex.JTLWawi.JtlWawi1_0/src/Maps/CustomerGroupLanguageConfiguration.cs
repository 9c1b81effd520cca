/*
 * Maps CustomerGroupLanguage onto tKundenGruppeSprache. Each row holds a customer group's name in
 * one language, and the pair of group Id and language Id forms the key. Neither key part is
 * generated by the database. InitializePartial adds the required link to the language.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CustomerGroupLanguageConfiguration : EntityTypeConfiguration<CustomerGroupLanguage>
    {
        public CustomerGroupLanguageConfiguration()
            : this("dbo")
        {
        }

        public CustomerGroupLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tKundenGruppeSprache");
            // Key order follows the anonymous type, so Find expects (KundenGruppenId, SprachId) in
            // that order. Each group can have at most one name per language.
            HasKey(x => new { x.KundenGruppenId, x.SprachId });

            // None means the caller must supply both key values before insert.
            Property(x => x.KundenGruppenId).HasColumnName("kKundenGruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SprachId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // SprachId is both part of the key and the foreign key. HasRequired means every row
            // must point to an existing language.
            HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
        }
    }
}
