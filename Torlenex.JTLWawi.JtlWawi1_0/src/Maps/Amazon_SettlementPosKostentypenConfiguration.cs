/*
 * Maps Amazon_SettlementPosKostentypen onto the table tSettlementPosKostentypen in the given
 * schema, "Amazon" by default. Rows are keyed by the pair of amount type and amount description,
 * and each pair has an optional Kostentyp.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class Amazon_SettlementPosKostentypenConfiguration : EntityTypeConfiguration<Amazon_SettlementPosKostentypen>
    {
        public Amazon_SettlementPosKostentypenConfiguration()
            :this("Amazon")
        {
        }
    
        public Amazon_SettlementPosKostentypenConfiguration(string schema)
        {
            ToTable(schema + ".tSettlementPosKostentypen");
            HasKey(x => new { x.AmountType, x.AmountDescription });

            // Both key columns use DatabaseGeneratedOption.None, so the application must supply
            // their values on insert. Each type and description combination may appear only once.
            // Kostentyp is a tinyint, limited to 0 to 255.
            Property(x => x.AmountType).HasColumnName(@"cAmountType").IsRequired().HasColumnType("nvarchar").HasMaxLength(30).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.AmountDescription).HasColumnName(@"cAmountDescription").IsRequired().HasColumnType("nvarchar").HasMaxLength(50).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Kostentyp).HasColumnName(@"nKostentyp").IsOptional().HasColumnType("tinyint");
        }

    }
}
