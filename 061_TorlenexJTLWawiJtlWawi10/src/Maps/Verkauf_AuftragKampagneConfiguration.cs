/*
 * Maps campaign and referrer data of an order onto tAuftragKampagne, keyed by the order id itself.
 * Each order has at most one such row, and the row cannot exist without its order.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragKampagneConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragKampagne>
    {
        public Verkauf_AuftragKampagneConfiguration() : this("Verkauf") { }
        public Verkauf_AuftragKampagneConfiguration(string schema)
        {
            ToTable($"{schema}.tAuftragKampagne");

            HasKey(x => x.AuftragId);

            // The database does not generate this key, so it must be set to the id of an existing
            // order before insert.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Kampagne).HasColumnName("cKampagne").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneName).HasColumnName("cKampagneName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneDetail).HasColumnName("cKampagneDetail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Referrer).HasColumnName("cReferrer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The user agent allows up to 512 characters, twice the limit of the other text
            // columns.
            Property(x => x.UserAgent).HasColumnName("cUserAgent").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // This is a shared-key one-to-one link: the dependent's primary key also serves as the
            // foreign key to the order, so no separate foreign key column is configured.
            HasRequired(a => a.Verkauf_Auftrag).WithOptional(b => b.Verkauf_AuftragKampagne);
        }
    }
}
