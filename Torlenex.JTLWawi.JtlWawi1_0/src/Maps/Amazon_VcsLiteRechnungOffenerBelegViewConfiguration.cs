/*
 * Maps an entity onto a view of transaction IDs and processing timestamps keyed by user, for
 * Entity Framework 6, under a configurable schema.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_VcsLiteRechnungOffenerBelegViewConfiguration
        : EntityTypeConfiguration<Amazon_VcsLiteRechnungOffenerBelegView>
    {
        public Amazon_VcsLiteRechnungOffenerBelegViewConfiguration()
            : this("Amazon")
        {
        }

        /// <summary>
        /// The schema string is inserted unchecked, so passing a different schema points the same
        /// entity at that schema's copy of the view.
        /// </summary>
        public Amazon_VcsLiteRechnungOffenerBelegViewConfiguration(string schema)
        {
            ToTable($"{schema}.vVcsLiteRechnungOffenerBeleg");
            HasKey(x => x.UserId);

            Property(x => x.TransactionId).HasColumnName(@"TransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            // Both timestamps are optional datetime2 columns, so the matching properties must
            // accept null.
            Property(x => x.VerarbeitetUtc).HasColumnName(@"dVerarbeitetUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.AktualisiertUtc).HasColumnName(@"dAktualisiertUtc").IsOptional().HasColumnType("datetime2");
        }
    }
}
