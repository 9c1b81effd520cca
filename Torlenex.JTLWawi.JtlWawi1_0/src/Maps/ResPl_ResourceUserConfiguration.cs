/*
 * Maps the rows that assign users to resources. Each row is keyed by the pair of resource and user
 * ids, and a row version guards concurrent edits.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class ResPl_ResourceUserConfiguration 
		: EntityTypeConfiguration<ResPl_ResourceUser>
	{
		/// <summary>
		/// The default constructor uses the ResPl schema.
		/// </summary>
		public ResPl_ResourceUserConfiguration() : this("ResPl")
		{

		}

		/// <summary>
		/// Only the resource side has a required relationship. kBenutzer is kept as a plain key
		/// column here.
		/// </summary>
		public ResPl_ResourceUserConfiguration(string schema)
		{
			   ToTable(schema + ".tResourceUser");
               // Neither key column is generated, so the caller must set both ids before insert.
               // Inserting the same pair twice violates the key.
               HasKey(x => new { x.ResourceId, x.BenutzerId});

			    // Properties
				//ResourceId
		        Property(x => x.ResourceId)
		            .HasColumnName(@"kResource")
		            .IsRequired()
					.HasColumnType("int")
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

				//BenutzerId
		        Property(x => x.BenutzerId)
		            .HasColumnName(@"kBenutzer")
		            .IsRequired()
					.HasColumnType("int")
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

				//Rowversion
		        Property(x => x.Rowversion)
		            .HasColumnName(@"bRowversion")
		            .IsRequired()
		            .IsFixedLength()
					.HasColumnType("timestamp")
		            .HasMaxLength(8)
		            .IsRowVersion()
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			    // Relationships
			    HasRequired(a => a.ResPl_Resource)
			        .WithMany(b => b.ResPl_ResourceUsers)
			        .HasForeignKey(c => c.ResourceId); // FK_ResPl_ResourceUser_ResPl_Resource

		}
	}
}
