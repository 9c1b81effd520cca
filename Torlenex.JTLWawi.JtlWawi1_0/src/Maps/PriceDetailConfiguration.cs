/*
 * Tells Entity Framework 6 how the PriceDetail entity maps onto the tPreisDetail table in a chosen
 * schema, with "dbo" as the default. Each row belongs to one Price through PreisId. The
 * one-to-many link between them is set up in PriceConfiguration, not here. Amounts are
 * fixed-precision decimals, and a rowversion column guards against concurrent edits.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class PriceDetailConfiguration : EntityTypeConfiguration<PriceDetail>
    {
        public PriceDetailConfiguration()
            : this("dbo")
        {
        }

        public PriceDetailConfiguration(string schema)
        {
            ToTable(schema + ".tPreisDetail");
            // At most one row may exist per pair of PreisId and AnzahlAb. For example, (5, 1) and
            // (5, 10) can both exist, but a second (5, 10) breaks the key.
            HasKey(x => new { x.PreisId, x.AnzahlAb});


            // Properties
            Property(x => x.PreisId)
                .HasColumnName(@"kPreis")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.AnzahlAb)
                .HasColumnName(@"nAnzahlAb")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.NettoPreis)
                .HasColumnName(@"fNettoPreis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.Prozent)
                .HasColumnName(@"fProzent")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // Being a row version, this value makes Entity Framework reject saving a detail that
            // changed in the database after it was loaded.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
