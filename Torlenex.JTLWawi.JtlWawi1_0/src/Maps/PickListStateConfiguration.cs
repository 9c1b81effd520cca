/*
 * Maps the PickListState entity onto the tPicklisteStatus table in the given schema, which
 * defaults to "dbo", naming each column and its SQL type.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class PickListStateConfiguration : EntityTypeConfiguration<PickListState>
    {
        public PickListStateConfiguration()
            : this("dbo")
        {
        }

        public PickListStateConfiguration(string schema)
        {
			ToTable(schema + ".tPicklisteStatus");
			HasKey(x => x.PicklisteStatusId);
			// The database generates this key as an identity value, so new rows get their id only
			// after insert.
			Property(x => x.PicklisteStatusId).HasColumnName(@"kPicklisteStatus").IsRequired().HasColumnType(@"int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsRequired().HasColumnType(@"int");
			Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType(@"int");
			Property(x => x.Zeitstempel).HasColumnName(@"dZeitstempel").IsOptional().HasColumnType(@"datetime");
			Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType(@"int");
			// The timestamp row version is computed by the database and checked by EF on each
			// update, so concurrent edits to the same row are detected.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType(@"timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
    }
}
