/*
 * Maps MeasureUnitLanguage onto tMassEinheitSprache, one row per unit and language pair, keyed by
 * both ids together. The link to the unit is set up in MeasureUnitConfiguration. InitializePartial
 * here adds only the required link to EfLanguage.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;

    public class MeasureUnitLanguageConfiguration : EntityTypeConfiguration<Entities.MeasureUnitLanguage>
    {
        public MeasureUnitLanguageConfiguration()
            : this("dbo")
        {
        }
    
        public MeasureUnitLanguageConfiguration(string schema)
        {
            ToTable(schema + ".tMassEinheitSprache");
            // The key order is MassEinheitId then SprachId, so Find takes the values in that
            // order, e.g. Find(3, 1) for unit 3 in language 1.
            HasKey(x => new { x.MassEinheitId, x.SprachId });
    
            // Properties
            // Primitive Properties
            Property(x => x.MassEinheitId)
                .HasColumnName("kMassEinheit")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .IsRequired();
    
            // Both key parts use DatabaseGeneratedOption.None. The caller must set them before
            // inserting, and a second row with the same pair violates the key.
            Property(x => x.SprachId)
                .HasColumnName("kSprache")
                .HasColumnType("int")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
    
            Property(x => x.Name)
                .IsOptional()
                .HasColumnName("cName")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // This is a concurrency token: a stale value makes an update or delete match no row,
            // and SaveChanges throws.
            Property(x => x.Rowversion)
                .IsRequired()
                .HasColumnName("bRowversion")
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsFixedLength()
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    
            InitializePartial();
        }

        /// <summary>
        /// WithMany() with no argument gives EfLanguage no collection back to these rows. SprachId
        /// serves as both a key part and the foreign key.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            HasRequired<EfLanguage>(x => x.Sprache)
                .WithMany()
                .HasForeignKey(x => x.SprachId);
        }
    }
}
