/*
 * Maps UnitLanguage to tEinheitSprache, which stores one optional name per unit and language. The
 * constructor sets the composite key and the columns. InitializePartial then links each row to its
 * Sprache.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    using System.Data.Entity.Infrastructure.Annotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class UnitLanguageConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<UnitLanguage>
    {
        public UnitLanguageConfiguration()
            : this("dbo")
        {
        }

        public UnitLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tEinheitSprache");
            // The composite key allows one row per pair: (EinheitId 5, SprachId 1) and (5, 2) can
            // coexist, but a second (5, 1) cannot.
            HasKey(x => new { x.EinheitId, x.SprachId }); 

            // None is needed because both key parts point at other rows: the caller must set
            // kEinheit and kSprache before an insert, unlike the identity keys in the other maps.
            Property(x => x.EinheitId).HasColumnName("kEinheit").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.SprachId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            InitializePartial();
        }
        
        private void InitializePartial()
        {
            // WithMany() with no argument means Sprache has no collection leading back to these
            // names; the required link makes SprachId a foreign key that must match an existing
            // language.
            this.HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
        }
    }
}
