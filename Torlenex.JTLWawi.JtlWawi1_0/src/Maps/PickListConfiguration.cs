/*
 * Maps PickList onto tPickliste in the constructor: a database-generated key, mostly optional id,
 * status, date and flag columns, a row version, and one relationship to a pick list status.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	#region

	using System;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	#endregion

	public class PickListConfiguration : EntityTypeConfiguration<PickList>
	{
		public PickListConfiguration()
			: this("dbo")
		{
		}

		public PickListConfiguration(string schema)
		{
			ToTable(schema + ".tPickliste");
			// Identity below means the database assigns kPickliste; EF leaves it out of the INSERT
			// and writes the new id into PicklisteId after SaveChanges.
			HasKey(x => x.PicklisteId);

			// Properties
			Property(x => x.PicklisteId)
				.HasColumnName("kPickliste").IsRequired().HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.WarenLagerId)
				.HasColumnName("kWarenLager").IsOptional().HasColumnType("int");
			Property(x => x.PicklistenVorlageId)
				.HasColumnName("kPicklistenVorlage").IsOptional().HasColumnType("int");
			// Status is a plain int column; only PicklisteStatusId below is tied to an entity, by
			// the relationship at the end of the constructor.
			Property(x => x.Status)
				.HasColumnName("nStatus").IsOptional().HasColumnType("int");
			// Optional foreign key of the PicklisteStatus relationship; null means the pick list
			// points to no status row.
			Property(x => x.PicklisteStatusId)
				.HasColumnName("kPicklisteStatus").IsOptional().HasColumnType("int");
			Property(x => x.PicklisteStatusAngelegtId)
				.HasColumnName("kPicklisteStatusAngelegt").IsOptional().HasColumnType("int");
			Property(x => x.Gedruckt)
				.HasColumnName("dGedruckt").IsOptional().HasColumnType("datetime");
			Property(x => x.SessionId)
				.HasColumnName("kSessionId").IsOptional().HasColumnType("int");
			Property(x => x.LieferantId)
				.HasColumnName("kLieferant").IsOptional().HasColumnType("int");
			Property(x => x.AnsprechpartnerId)
				.HasColumnName("kAnsprechpartner").IsOptional().HasColumnType("int");
			// Concurrency token: an UPDATE or DELETE of a row whose timestamp changed since
			// loading affects no row, and SaveChanges throws.
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			Property(x => x.PicklisteNr)
				.HasColumnName("cPicklisteNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Type)
                .HasColumnName("nType").IsRequired().HasColumnType("int");
            Property(x => x.MSL)
                .HasColumnName("nMSL").IsOptional().HasColumnType("bit");
            Property(x => x.IstVorlage)
                .HasColumnName("nIstVorlage").IsOptional().HasColumnType("bit");

            // Relationships
            HasOptional(x => x.PicklisteStatus).WithMany().HasForeignKey(x => x.PicklisteStatusId);
        }

    }
}
