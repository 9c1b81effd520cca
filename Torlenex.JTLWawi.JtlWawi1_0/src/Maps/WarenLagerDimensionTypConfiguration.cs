/*
 * Maps the WarenLagerDimensionTyp entity onto its SQL Server table for Entity Framework 6 Code
 * First. The constructor records the table, key and column settings once, when the configuration
 * is registered with a model builder, and the parameterless constructor passes the schema "dbo" to
 * it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <seealso cref="System.Data.Entity.ModelConfiguration.EntityTypeConfiguration{Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerDimensionTyp}" />
    public class WarenLagerDimensionTypConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerDimensionTyp>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerDimensionTypConfiguration"/> class.
        /// </summary>
        public WarenLagerDimensionTypConfiguration() : this("dbo") {}
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerDimensionTypConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public WarenLagerDimensionTypConfiguration(string schema)
        {
            // The schema is joined with a dot, so "dbo" yields dbo.tWarenLagerDimensionTyp, which
            // Entity Framework splits back into schema and table name.
            ToTable($"{schema}.tWarenLagerDimensionTyp");
            HasKey(x => x.WarenLagerDimensionTypId);

            // Identity means SQL Server assigns the key on insert: Entity Framework leaves it out
            // of the INSERT and reads the new value back into the entity.
            Property(x => x.WarenLagerDimensionTypId).HasColumnName("kWarenLagerDimensionTyp").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The 8-byte timestamp is a concurrency token that Entity Framework never writes. Its
            // original value goes into the WHERE clause of each UPDATE and DELETE, and
            // DbUpdateConcurrencyException is thrown when no row matched because the row had
            // changed.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
