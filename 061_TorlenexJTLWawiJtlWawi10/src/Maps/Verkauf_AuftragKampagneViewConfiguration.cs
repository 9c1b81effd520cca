/*
 * Maps a read model of order campaign data onto the vAuftragKampagne view. It mirrors the column
 * names, types and lengths of the campaign table and has no relationship to the order.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragKampagneViewConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragKampagneView>
    {
        public Verkauf_AuftragKampagneViewConfiguration() : this("Verkauf") { }
        public Verkauf_AuftragKampagneViewConfiguration(string schema)
        {
            ToTable($"{schema}.vAuftragKampagne");

            // A view row is identified by order id plus row version, so after the row version
            // changes, a requery yields a different entity instead of updating the tracked one.
            HasKey(x => new { x.AuftragId, x.Rowversion });

            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.Kampagne).HasColumnName("cKampagne").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneName).HasColumnName("cKampagneName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneDetail).HasColumnName("cKampagneDetail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Referrer).HasColumnName("cReferrer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The user agent allows up to 512 characters here too, matching the campaign table.
            Property(x => x.UserAgent).HasColumnName("cUserAgent").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
