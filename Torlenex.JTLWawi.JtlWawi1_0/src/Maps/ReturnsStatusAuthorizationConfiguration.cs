/*
 * Maps a pair of required flags, kept per status and per rights user group, to their table. The
 * default constructor passes "dbo" to the schema constructor, which names the table, sets the
 * composite key and maps the columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ReturnsStatusAuthorizationConfiguration : EntityTypeConfiguration<ReturnsStatusAuthorization>
    {
        public ReturnsStatusAuthorizationConfiguration()
            : this("dbo")
        {
        }

        public ReturnsStatusAuthorizationConfiguration(string schema)
        {
            ToTable($"{schema}.tRMStatusBerechtigung");
            // Composite key ordered status id then user group id. Neither part is generated, so
            // both must be set before saving.
            HasKey(x => new {x.RmStatusId, x.RechtBenutzerGruppeId});

            Property(x => x.RmStatusId).HasColumnName("kRMStatus").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.RechtBenutzerGruppeId).HasColumnName("kRechtBenutzerGruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.StatusSetzen).HasColumnName("nStatusSetzen").IsRequired().HasColumnType("intbool");
            Property(x => x.StatusVerlassen).HasColumnName("nStatusVerlassen").IsRequired().HasColumnType("intbool");
            // Marked as row version, so EF puts the original value into the WHERE clause of
            // updates and deletes. It throws DbUpdateConcurrencyException when no row matches, and
            // the database computes the value.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
