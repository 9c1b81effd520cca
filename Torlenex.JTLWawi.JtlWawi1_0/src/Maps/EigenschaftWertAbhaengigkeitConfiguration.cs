/*
 * Maps the value-dependency entity onto the tEigenschaftWertAbhaengigkeit table for Entity
 * Framework 6, with a single identity key. Each row links a source value id to a target value id,
 * and both links may be null. As in the other maps, the parameterless constructor uses the dbo
 * schema, and a row-version column guards updates against lost writes.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EigenschaftWertAbhaengigkeitConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.EigenschaftWertAbhaengigkeit>
    {
        public EigenschaftWertAbhaengigkeitConfiguration()
            : this("dbo")
        {
        }

        public EigenschaftWertAbhaengigkeitConfiguration(string schema) : base()
        {
            ToTable(schema + ".tEigenschaftWertAbhaengigkeit");
            // The key is an Identity column, so SQL Server assigns it on insert and EF reads it
            // back into the entity after SaveChanges. Any value the caller sets before the insert
            // is ignored.
            HasKey(x => x.EigenschaftWertAbhaengigkeitId);

            // Properties
            Property(x => x.EigenschaftWertAbhaengigkeitId)
                .HasColumnName("kEigenschaftWertAbhaengigkeit")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Both value ids are optional, so the columns allow NULL, and a row may leave one or
            // both ends of the link empty.
            Property(x => x.EigenschaftWertId)
                .HasColumnName("kEigenschaftWert")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.EigenschaftWertZielId)
                .HasColumnName("kEigenschaftWertZiel")
                .IsOptional()
                .HasColumnType("int");

            // The value is computed by the server and refreshed after each save. A stale value
            // makes the update match no row, and SaveChanges then throws a concurrency exception.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
