/*
 * Maps status history entries to their table. Each row ties a return position id to a status id, a
 * user id and a creation time, with an optional comment. The default constructor passes "dbo" to
 * the schema constructor, which configures the table, the identity key and the columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ReturnsStatusHistoryConfiguration : EntityTypeConfiguration<ReturnsStatusHistory>
    {
        public ReturnsStatusHistoryConfiguration()
            : this("dbo")
        {
        }

        public ReturnsStatusHistoryConfiguration(string schema)
        {
            ToTable($"{schema}.tRMStatusVerlauf");
            HasKey(x => x.RmStatusVerlaufId);

            Property(x => x.RmStatusVerlaufId).HasColumnName("kRMStatusVerlauf").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RmRetourePosId).HasColumnName("kRMRetourePos").IsRequired().HasColumnType("int");
            Property(x => x.RmStatusId).HasColumnName("kRMStatus").IsRequired().HasColumnType("int");
            // Null is allowed. HasMaxLength(255) lets EF validation reject a longer comment on
            // SaveChanges before it reaches SQL.
            Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // SQL Server datetime starts in 1753, so an unset DateTime (year 1) left in this
            // required property makes the save fail.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
