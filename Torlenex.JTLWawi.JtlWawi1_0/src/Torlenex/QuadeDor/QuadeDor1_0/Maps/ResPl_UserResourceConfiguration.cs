/*
 * Maps links between a resource and a user onto the tUserResource table for Entity Framework 6,
 * with "ResPl" as the default schema.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    public class ResPl_UserResourceConfiguration : EntityTypeConfiguration<ResPl_UserResource> {
        public ResPl_UserResourceConfiguration() : this("ResPl") {
        }
        public ResPl_UserResourceConfiguration(string schema) {
            ToTable(schema + ".tUserResource");
            HasKey(x => x.UserResourceId);
            Property(x => x.UserResourceId).HasColumnName(@"kUserResource").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ResourceId).HasColumnName(@"kResource").IsRequired().HasColumnType("int");
            // kBenutzer is nullable and has no relationship configured here. EF neither checks it
            // against a user table nor offers a navigation property for it.
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            // The row version is checked on update and delete, as in the other mappings.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.ResPl_Resource).WithMany(b => b.ResPl_UserResources).HasForeignKey(c => c.ResourceId);
        }
    }
}
