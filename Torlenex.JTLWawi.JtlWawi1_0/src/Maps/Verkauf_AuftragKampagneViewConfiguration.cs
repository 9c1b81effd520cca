/*
 * Maps the vAuftragKampagne view, which exposes campaign data per order, onto an entity whose
 * columns match the tAuftragKampagne table map; no relations are configured, so the entity is read
 * on its own.
 */
using JtlWawiDb = Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragKampagneViewConfiguration : EntityTypeConfiguration<JtlWawiDb.Verkauf_AuftragKampagneView>
    {
        public Verkauf_AuftragKampagneViewConfiguration()
            : this("Verkauf")
        {
        }

        /// <summary>
        /// The schema is put before the view name, e.g. "Verkauf" gives "Verkauf.vAuftragKampagne".
        /// </summary>
        public Verkauf_AuftragKampagneViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftragKampagne");
            // Keyed on order id plus row version because the view declares no primary key.
            HasKey(x => new { x.AuftragId, x.Rowversion });

            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.Kampagne).HasColumnName("cKampagne").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneName).HasColumnName("cKampagneName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneDetail).HasColumnName("cKampagneDetail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Referrer).HasColumnName("cReferrer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // 512 characters, like the table column, against 255 for the other text columns.
            Property(x => x.UserAgent).HasColumnName("cUserAgent").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            // Because this column is part of the key, a row read again after its row version
            // changed counts as a different entity.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
