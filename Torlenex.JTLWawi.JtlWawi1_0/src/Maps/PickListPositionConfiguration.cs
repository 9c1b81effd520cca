/*
 * Maps the PickListPosition entity onto the tPicklistePos table for Entity Framework 6 code-first,
 * giving each property its column name, SQL type and whether it may be null. The parameterless
 * constructor passes "dbo" to the schema constructor, which does all the mapping. It also links
 * each position to an optional WarenLagerEingang record.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class PickListPositionConfiguration : EntityTypeConfiguration<PickListPosition>
    {
        public PickListPositionConfiguration()
            : this("dbo")
        {
        }

        public PickListPositionConfiguration(string schema)
        {
			// The schema is joined to the table name with a dot, so "dbo" yields
			// "dbo.tPicklistePos".
			ToTable(schema + ".tPicklistePos");
			HasKey(x => x.PicklistePosId);
			// Identity means the database assigns the key on insert, and EF reads it back into
			// PicklistePosId after SaveChanges.
			Property(x => x.PicklistePosId).HasColumnName(@"kPicklistePos").IsRequired().HasColumnType(@"int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsRequired().HasColumnType(@"int");
			Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsOptional().HasColumnType(@"int");
			Property(x => x.WarenLagerEingangId).HasColumnName(@"kWarenLagerEingang").IsOptional().HasColumnType(@"int");
			// Precision 25 with scale 13 allows 13 digits after the decimal point and 12 before
			// it, so values beyond that range cannot be stored.
			Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType(@"decimal").HasPrecision(25,13);
			Property(x => x.BestellPosId).HasColumnName(@"kBestellPos").IsOptional().HasColumnType(@"int");
			Property(x => x.PicklistePosStatusId).HasColumnName(@"kPicklistePosStatus").IsOptional().HasColumnType(@"int");
			Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType(@"int");
			Property(x => x.WarenlagerPlatzId).HasColumnName(@"kWarenlagerPlatz").IsOptional().HasColumnType(@"int");
            Property(x => x.PicklistePos_UrsprungId).HasColumnName(@"kPicklistePos_Ursprung").IsOptional().HasColumnType(@"int");
			Property(x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsRequired().HasColumnType(@"int");
			Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType(@"int");
			Property(x => x.PickPrio).HasColumnName(@"nPickPrio").IsRequired().HasColumnType(@"int");
			Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType(@"int");
			Property(x => x.AnsprechpartnerId).HasColumnName(@"kAnsprechpartner").IsOptional().HasColumnType(@"int");
			// As a row version, this column acts as a concurrency token: EF adds it to the WHERE
			// clause of updates and deletes, and a changed value makes the save fail with a
			// concurrency exception.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType(@"timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			Property(x => x.Vorreserviert).HasColumnName(@"nVorreserviert").IsOptional().HasColumnType(@"tinyint");

			// WithMany() without an argument leaves no collection on the other side, and a null
			// WarenLagerEingangId means the position has no linked record.
			HasOptional(x => x.WarenLagerEingang).WithMany().HasForeignKey(x => x.WarenLagerEingangId);
        }
    }
}
