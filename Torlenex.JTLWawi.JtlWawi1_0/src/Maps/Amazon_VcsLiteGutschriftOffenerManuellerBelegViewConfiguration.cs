/*
 * Entity Framework 6 fluent mapping that binds an entity to a view in a configurable schema,
 * declaring its key and each column's name, SQL type, length and nullability.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteGutschriftOffenerManuellerBelegViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteGutschriftOffenerManuellerBelegView>
    {
        /// <summary>
        /// Without an argument the schema defaults to "Amazon"; pass another name to map the same
        /// view under a different schema.
        /// </summary>
        public Amazon_VcsLiteGutschriftOffenerManuellerBelegViewConfiguration() : this("Amazon") { }

        public Amazon_VcsLiteGutschriftOffenerManuellerBelegViewConfiguration(string schema) {
            ToTable($"{schema}.vVcsLiteGutschriftOffenerManuellerBeleg");
            HasKey(x => x.UserId);
            
            Property(x => x.TransactionId).HasColumnName(@"TransactionID").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.UserId).HasColumnName(@"kUser").HasColumnType("int").IsRequired();
            Property(x => x.VerarbeitetUtc).HasColumnName(@"dVerarbeitetUtc").HasColumnType("datetime2").IsOptional();
            Property(x => x.AktualisiertUtc).HasColumnName(@"dAktualisiertUtc").HasColumnType("datetime2").IsOptional();
            // Only kUser is required; the other four columns allow NULL.
            Property(x => x.FehlgeschlagenAnzahl).HasColumnName(@"nFehlgeschlagenAnzahl").HasColumnType("int").IsOptional();
        }
    }
}
