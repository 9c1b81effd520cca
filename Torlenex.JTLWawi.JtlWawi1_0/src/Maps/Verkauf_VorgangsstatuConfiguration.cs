/*
 * Maps the Verkauf_Vorgangsstatu entity to the table tVorgangsstatus in the given schema, which
 * defaults to "Verkauf". The mapping covers an identity key, a name, optional tinyint columns and
 * a row version used for optimistic concurrency.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System; // to support functions
	using System.Data.Entity.ModelConfiguration;
	using Entities;

	// Table: Verkauf.tVorgangsstatus
	public class Verkauf_VorgangsstatuConfiguration : EntityTypeConfiguration<Verkauf_Vorgangsstatu>
	{
	    public Verkauf_VorgangsstatuConfiguration()
            :this("Verkauf")
        {
        }

        public Verkauf_VorgangsstatuConfiguration(string schema)
        {
            ToTable(schema + ".tVorgangsstatus");
            // The key is set as database-generated identity in the line below. Entity Framework
            // leaves it out of inserts and reads the new value back.
            HasKey(x => x.VorgangsstatusId);

            // Properties
            // Table: Verkauf.tVorgangsstatus
            Property(x => x.VorgangsstatusId).HasColumnName("kVorgangsstatus").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // tinyint holds 0 to 255 and may be NULL here. The same holds for the Abonnement
            // column further down.
            Property(x => x.Angebot).HasColumnName("nAngebot").IsOptional().HasColumnType("tinyint");
            Property(x => x.Auftrag).HasColumnName("nAuftrag").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rechnung).HasColumnName("nRechnung").IsOptional().HasColumnType("tinyint");
            // As a row version, the value is added to the WHERE clause of each update and delete,
            // and a changed value makes the save fail with a concurrency exception. Because it is
            // computed, Entity Framework never writes it and reads it back after saving.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.Abonnement).HasColumnName("nAbonnement").IsOptional().HasColumnType("tinyint");
        }
    }
}
#pragma warning restore 1591
