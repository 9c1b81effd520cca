/*
 * Maps resource groups to their table. Each group has a required name and optional links to a
 * resource type. The group also carries creation and modification offsets that the mapping does
 * not fill in.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class ResPl_ResourceGroupConfiguration 
		: EntityTypeConfiguration<ResPl_ResourceGroup>
	{
		/// <summary>
		/// The default schema is ResPl, and the string overload can target another schema with the
		/// same table name.
		/// </summary>
		public ResPl_ResourceGroupConfiguration() : this("ResPl")
		{

		}

		public ResPl_ResourceGroupConfiguration(string schema)
		{
			   // bRowversion below is rewritten by the server on each insert and update. EF sends
			   // its old value in the WHERE clause of updates and deletes, so a change made by
			   // someone else in between makes SaveChanges raise a concurrency exception.
			   ToTable(schema + ".tResourceGroup");
               // The group key is identity-generated by the database and read back by EF after
               // insert.
               HasKey(x => x.ResourceGroupId);

			    // Properties
				//ResourceGroupId
		        Property(x => x.ResourceGroupId)
		            .HasColumnName(@"kResourceGroup")
		            .IsRequired()
					.HasColumnType("int")
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

				//Name
		        Property(x => x.Name)
		            .HasColumnName(@"cName")
		            .IsRequired()
					.HasColumnType("nvarchar")
		            .HasMaxLength(255);

				//ResourceTypeId
		        Property(x => x.ResourceTypeId)
		            .HasColumnName(@"kResourceType")
		            .IsOptional()
					.HasColumnType("int");

				//Created
		        Property(x => x.Created)
		            .HasColumnName(@"dCreated")
		            .IsRequired()
					.HasColumnType("datetimeoffset");

				//LastModified
		        Property(x => x.LastModified)
		            .HasColumnName(@"dLastModified")
		            .IsRequired()
					.HasColumnType("datetimeoffset");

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
			    HasOptional(a => a.ResPl_ResourceType)
			        .WithMany(b => b.ResPl_ResourceGroups)
			        .HasForeignKey(c => c.ResourceTypeId); // FK_ResPl_ResourceGroup_ResPl_ResourceType

		}
	}
}
