/*
 * Configures how Entity Framework 6 reads a view into an entity: schema, view name, key and five
 * column mappings with their SQL types and nullability.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteGutschriftOffenerBelegViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteGutschriftOffenerBelegView>
    {
        public Amazon_VcsLiteGutschriftOffenerBelegViewConfiguration() : this("Amazon") { }

        public Amazon_VcsLiteGutschriftOffenerBelegViewConfiguration(string schema) {
            ToTable($"{schema}.vVcsLiteGutschriftOffenerBeleg");
            // A view has no key, so Entity Framework is told to identify rows by kUser.
            HasKey(x => x.UserId);
            
            Property(x => x.TransactionId).HasColumnName(@"TransactionID").HasColumnType("nvarchar").IsOptional().HasMaxLength(50);
            Property(x => x.UserId).HasColumnName(@"kUser").HasColumnType("int").IsRequired();
            Property(x => x.VerarbeitetUtc).HasColumnName(@"dVerarbeitetUtc").HasColumnType("datetime2").IsOptional();
            Property(x => x.AktualisiertUtc).HasColumnName(@"dAktualisiertUtc").HasColumnType("datetime2").IsOptional();
            // IsOptional maps to a nullable int property, so a NULL count reads as null rather
            // than zero.
            Property(x => x.FehlgeschlagenAnzahl).HasColumnName(@"nFehlgeschlagenAnzahl").HasColumnType("int").IsOptional();
        }
    }
}
