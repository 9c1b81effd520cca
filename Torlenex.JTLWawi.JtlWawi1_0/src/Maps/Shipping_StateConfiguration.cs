/*
 * Maps the tracking state entity to its table under a schema. Each state row must belong to one
 * package; a required relationship makes PackageId the foreign key into the package's state
 * collection. The other columns get explicit SQL types, nullability and lengths.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_StateConfiguration : EntityTypeConfiguration<Shipping_State>
    {
        public Shipping_StateConfiguration() : this("Shipping")
        {
        }

        public Shipping_StateConfiguration(string schema)
        {
			// With the default schema this yields Shipping.tState; another schema passed to the
			// second constructor, such as Archive, would yield Archive.tState.
			ToTable(schema + ".tState");
			HasKey(x => x.StateId);

            Property(x => x.StateId).HasColumnName("kState").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // PackageId is the foreign key for the required package relationship, so a state
            // cannot be saved without an existing package.
            Property(x => x.PackageId).HasColumnName("kPackage").IsRequired().HasColumnType("int");
            // Nullable int; no relationship is configured for it here, so EF enforces no link for
            // this column.
            Property(x => x.StateServerId).HasColumnName("kStateServer").IsOptional().HasColumnType("int");
            Property(x => x.StateType).HasColumnName("nStateType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Date).HasColumnName("dDate").IsOptional().HasColumnType("datetime");
            // Required text with no maximum length set, unlike the other string columns here.
            Property(x => x.Text).HasColumnName("cText").IsRequired().HasColumnType("nvarchar");
            Property(x => x.ProviderState).HasColumnName("cProviderState").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.Location).HasColumnName("cLocation").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Country).HasColumnName("cCountry").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);

            // Foreign keys
            HasRequired(a => a.Shipping_Package).WithMany(b => b.Shipping_States).HasForeignKey(c => c.PackageId);
        }
    }
}
