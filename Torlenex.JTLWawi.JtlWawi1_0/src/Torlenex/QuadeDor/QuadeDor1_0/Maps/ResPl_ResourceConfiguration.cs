/*
 * Maps the ResPl_Resource entity onto the tResource table, by default in schema ResPl, with its
 * scalar columns, a row version for concurrency, and its relationships. A resource needs a
 * resource type but may have no time model. It can belong to many resource groups and can be
 * linked to other resources as sub-resources. Both many-to-many links go through join tables that
 * hold the two key columns and have no entity class of their own.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class ResPl_ResourceConfiguration : EntityTypeConfiguration<ResPl_Resource>
    {
        public ResPl_ResourceConfiguration()
            : this("ResPl")
        {
        }

        public ResPl_ResourceConfiguration(string schema)
        {
            ToTable($"{schema}.tResource");
            HasKey(x => x.ResourceId);

            Property(x => x.ResourceId)
                .HasColumnName(@"kResource")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Inactive)
                .HasColumnName(@"nInactive")
                .IsRequired()
                .HasColumnType("bit");
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.ResourceTypeId)
                .HasColumnName(@"kResourceType")
                .IsRequired()
                .HasColumnType("int");
            // Marking kTimeModel optional makes it nullable, which lets the HasOptional
            // relationship below leave a resource without a time model.
            Property(x => x.TimeModelId)
                .HasColumnName(@"kTimeModel")
                .IsOptional()
                .HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // cost that can be stored is just under 10^12.
            Property(x => x.Cost)
                .HasColumnName(@"fCost")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            Property(x => x.TimeUnit)
                .HasColumnName(@"nTimeUnit")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.Created)
                .HasColumnName(@"dCreated")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            Property(x => x.LastModified)
                .HasColumnName(@"dLastModified")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsFixedLength()
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.Number)
                .HasColumnName(@"cNumber")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            // Unlike Name and Number, Description has no length set here and may be null.
            Property(x => x.Description)
                .HasColumnName(@"cDescription")
                .IsOptional()
                .HasColumnType("nvarchar");

            // Foreign keys
            HasOptional(a => a.ResPl_TimeModel).WithMany(b => b.ResPl_Resources).HasForeignKey(c => c.TimeModelId);
            HasRequired(a => a.ResPl_ResourceType).WithMany(b => b.ResPl_Resources).HasForeignKey(c => c.ResourceTypeId);
            // Many to many mapping
            HasMany<ResPl_ResourceGroup>(t => t.ResPl_ResourceGroups).WithMany(t => t.ResPl_Resources).Map(m =>
            {
                // The join table names its schema directly, so it stays in ResPl even when the
                // constructor is given another schema.
                m.ToTable("tResourcesGroups", "ResPl");
                m.MapLeftKey(new string[] { "kResource" });
                m.MapRightKey(new string[] { "kResourceGroup" });
            });
            // This is a self-referencing link. For each tResourceSub row, the resource in
            // kResource holds the resource in kSubResource in its ResPl_Resources_KSubResource
            // collection. In turn, the resource in kSubResource sees the first one in its
            // ResPl_Resources_KResource collection.
            HasMany<ResPl_Resource>(t => t.ResPl_Resources_KSubResource).WithMany(t => t.ResPl_Resources_KResource).Map(m =>
            {
                m.ToTable("tResourceSub", "ResPl");
                m.MapLeftKey(new string[] { "kResource" });
                m.MapRightKey(new string[] { "kSubResource" });
            });
        }
    }
}
