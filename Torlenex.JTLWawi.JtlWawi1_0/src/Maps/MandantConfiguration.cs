/*
 * Maps the tMandant table, in dbo or a given schema, with an application-assigned key and a
 * rowversion used for optimistic concurrency.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class MandantConfiguration
        : EntityTypeConfiguration<Mandant>
    {
        public MandantConfiguration() : this("dbo") { }

        public MandantConfiguration(string schema)
        {
            ToTable(schema + ".tMandant");
            HasKey(x => x.MandantId);

            // The key is not generated by the database, so an insert sends whatever MandantId the
            // entity holds, which is 0 if it was never set.
            Property(x => x.MandantId).HasColumnName(@"kMandant").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Db).HasColumnName(@"cDB").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // Entity Framework includes this value in the WHERE clause of updates and deletes. If
            // another writer changed the row, nothing matches and SaveChanges throws
            // DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
