/*
 * Maps the state entity onto table tState, which is in schema Shipping by default. Each state row
 * belongs to exactly one package through the required kPackage foreign key, and the package
 * exposes its states as the Shipping_States collection. No row version is configured, so
 * concurrent edits are not detected.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_StateConfiguration : EntityTypeConfiguration<Shipping_State>
    {
        public Shipping_StateConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_StateConfiguration(string schema)
        {
            ToTable(schema + ".tState");
            HasKey(x => x.StateId);

            Property(x => x.StateId).HasColumnName("kState").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.PackageId).HasColumnName("kPackage").IsRequired().HasColumnType("int");
            // StateServerId and Date are nullable. The text columns below stay required, so a
            // missing value has to be stored as a non-null string.
            Property(x => x.StateServerId).HasColumnName("kStateServer").IsOptional().HasColumnType("int");
            Property(x => x.StateType).HasColumnName("nStateType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Date).HasColumnName("dDate").IsOptional().HasColumnType("datetime");
            // Text has no configured length. ProviderState is capped at 255 characters, and
            // Location and Country at 100 each.
            Property(x => x.Text).HasColumnName("cText").IsRequired().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.ProviderState).HasColumnName("cProviderState").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Location).HasColumnName("cLocation").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            Property(x => x.Country).HasColumnName("cCountry").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);

            // Foreign keys
            HasRequired(a => a.Shipping_Package).WithMany(b => b.Shipping_States).HasForeignKey(c => c.PackageId);
        }
    }

}
