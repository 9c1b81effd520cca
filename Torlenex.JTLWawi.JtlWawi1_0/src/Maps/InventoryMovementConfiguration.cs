// The map of InventoryMovement.
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps the stock movements booked for packed data rows (tWMSPackItemData) on delivery.
    /// </summary>
    public class InventoryMovementConfiguration : EntityTypeConfiguration<InventoryMovement>
    {
        /// <summary>
        /// Defaults to the dbo schema, so the table resolves to dbo.tLagerbewegung.
        /// </summary>
        public InventoryMovementConfiguration()
            : this("dbo")
        {
        }

        public InventoryMovementConfiguration(string schema)
        {
            ToTable(schema + ".tLagerbewegung");
            HasKey(x => x.LagerbewegungId);
            // Identity means the database assigns LagerbewegungId on insert, so any value set
            // beforehand is ignored.
            Property(x => x.LagerbewegungId).HasColumnName(@"kLagerbewegung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WmsPackItemDataId).HasColumnName(@"kWMSPackItemData").IsRequired().HasColumnType("int");
            // IstAusbuchung and IstZugang are separate required bit columns, and nothing in this
            // map stops both from being true or both from being false.
            Property(x => x.IstAusbuchung).HasColumnName(@"nIstAusbuchung").IsRequired().HasColumnType("bit");
            Property(x => x.IstZugang).HasColumnName(@"nIstZugang").IsRequired().HasColumnType("bit");
            // SQL datetime cannot store DateTime.MinValue, so Datum must be set before saving.
            Property(x => x.Datum).HasColumnName(@"dDatum").IsRequired().HasColumnType("datetime");
            // kBenutzer is optional, so a movement can be saved without a user.
            Property(x => x.Benutzer).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
        }
    }
}
