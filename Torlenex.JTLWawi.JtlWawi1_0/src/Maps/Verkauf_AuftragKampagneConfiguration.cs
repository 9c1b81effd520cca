/*
 * Maps campaign, referrer and user-agent text of an order onto tAuftragKampagne in the given
 * schema, defaulting to Verkauf, as a one-to-zero-or-one extension of the order row.
 */
using JtlWawiDb = Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragKampagneConfiguration : EntityTypeConfiguration<JtlWawiDb.Verkauf_AuftragKampagne>
    {
        public Verkauf_AuftragKampagneConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_AuftragKampagneConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragKampagne");
            HasKey(x => x.AuftragId);

            // The key is the order's own id rather than a generated value, so it must be set to an
            // existing order's id before insert.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Kampagne).HasColumnName("cKampagne").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneName).HasColumnName("cKampagneName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneDetail).HasColumnName("cKampagneDetail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Referrer).HasColumnName("cReferrer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The user agent may hold 512 characters, twice the limit of the other text columns
            // here.
            Property(x => x.UserAgent).HasColumnName("cUserAgent").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // One-to-one with a shared key: AuftragId is both primary and foreign key, so each
            // order has at most one campaign row and the campaign row cannot exist without its
            // order.
            HasRequired(a => a.Verkauf_Auftrag).WithOptional(b => b.Verkauf_AuftragKampagne);
        }
    }
}
