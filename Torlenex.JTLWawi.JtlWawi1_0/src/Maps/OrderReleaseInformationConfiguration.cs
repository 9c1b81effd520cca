/*
 * Maps an order's WMS release record onto tBestellungWMSFreigabe under the given schema, with a
 * database-generated key and a rowversion concurrency token. InitializePartial, called last, adds
 * relationships from another partial file.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class OrderReleaseInformationConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Entities.OrderReleaseInformation>
    {
        public OrderReleaseInformationConfiguration()
            : this("dbo")
        {
        }

        public OrderReleaseInformationConfiguration(string schema) 
        {
            ToTable(schema + ".tBestellungWMSFreigabe");
            HasKey(x => new { x.Id });

            // Because the key is an identity, EF leaves it out of INSERT statements and reads the
            // generated value back into Id after SaveChanges.
            Property(x => x.Id).HasColumnName("kBestellungWMSFreigabe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.OrderId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.TimeStamp).HasColumnName("dZeitstempel").IsOptional().HasColumnType("datetime");
            Property(x => x.UserId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.PartDeliveryAllowed).HasColumnName("nTeillieferungErlaubt").IsRequired().HasColumnType("intbool");
            Property(x => x.PrePickingEnabled).HasColumnName("nVorkommissionieren").IsRequired().HasColumnType("intbool");
            Property(x => x.Active).HasColumnName("nAktiv").IsRequired().HasColumnType("intbool");
            Property(x => x.WmsDeliveryLocked).HasColumnName("nSperre").IsRequired().HasColumnType("intbool");
            // EF puts this 8-byte value in the WHERE clause of updates and deletes and throws a
            // concurrency exception when no row matches. Computed makes EF read the new value back
            // after each save.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        partial void InitializePartial();
    }
}
