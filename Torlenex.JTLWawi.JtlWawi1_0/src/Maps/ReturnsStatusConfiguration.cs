/*
 * Maps returns status rows to their table: an identity key, an optional parent id, a position, an
 * active flag and two tinyint columns. The default constructor passes "dbo" to the schema
 * constructor, which sets the table, key and columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ReturnsStatusConfiguration : EntityTypeConfiguration<ReturnsStatus>
    {
        public ReturnsStatusConfiguration()
            : this("dbo")
        {
        }

        public ReturnsStatusConfiguration(string schema)
        {
            ToTable($"{schema}.tRMStatus");
            HasKey(x => x.RmStatusId);

            Property(x => x.RmStatusId).HasColumnName("kRMStatus").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Optional, so a null parent id is accepted. Only the column is mapped here; no
            // relationship is configured for it.
            Property(x => x.RmStatusParentId).HasColumnName("kRMStatusParent").IsOptional().HasColumnType("int");
            Property(x => x.Pos).HasColumnName("nPos").IsRequired().HasColumnType("int");
            Property(x => x.Aktiv).HasColumnName("nAktiv").IsRequired().HasColumnType("intbool");
            // Both tinyint columns store values from 0 to 255 only, so a value outside that range
            // fails when written.
            Property(x => x.StatusTyp).HasColumnName("nStatusTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.VisibleMode).HasColumnName("nVisibleMode").IsRequired().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
