/*
 * Maps the lock-listing entity onto the vLocks view through Entity Framework 6 fluent
 * configuration, in the Maintenance schema unless a caller passes another. The parameterless
 * constructor only forwards to the schema constructor, so the table, key and column setup lives in
 * one place.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Maintenance_LocksViewConfiguration
        : EntityTypeConfiguration<Maintenance_LocksView>
    {
        /// <summary>
        /// Chains to the schema constructor, so the view resolves to Maintenance.vLocks.
        /// </summary>
        public Maintenance_LocksViewConfiguration() : this("Maintenance") { }

        public Maintenance_LocksViewConfiguration(string schema)
        {
            ToTable(schema + ".vLocks");
            // Entity Framework needs a key for every entity, so a composite of the three required
            // columns is declared. Rows that agree in SPID, LockedResource and LockType are
            // treated as one entity within a context.
            HasKey(x => new {x.Spid, x.LockedResource, x.LockType});

            Property(x => x.Spid).HasColumnName(@"SPID").IsRequired().HasColumnType("int");
            Property(x => x.DatabaseName).HasColumnName(@"DatabaseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.LockedObjectName).HasColumnName(@"LockedObjectName").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.LockedObjectId).HasColumnName(@"LockedObjectId").IsOptional().HasColumnType("int");
            Property(x => x.LockedResource).HasColumnName(@"LockedResource").IsRequired().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.LockType).HasColumnName(@"LockType").IsRequired().HasColumnType("nvarchar").HasMaxLength(60);
            // Unlike the other text columns, no max length is set here, so the model places no
            // bound on the statement text.
            Property(x => x.SqlStatementText).HasColumnName(@"SqlStatementText").IsOptional().HasColumnType("nvarchar");
            Property(x => x.LoginName).HasColumnName(@"LoginName").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.HostName).HasColumnName(@"HostName").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.ClientName).HasColumnName(@"ClientName").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.IsUserTransaction).HasColumnName(@"IsUserTransaction").IsOptional().HasColumnType("bit");
            Property(x => x.TransactionName).HasColumnName(@"TransactionName").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
        }
    }
}
