/*
 * Maps resource types: a named record with two bit flags, a tinyint time unit, an optional time
 * model id, an optional GUID and creation and modification offsets. This mapping declares no
 * relationships. The type's ResourceGroups collection is wired from the group mapping instead.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class ResPl_ResourceTypeConfiguration 
		: EntityTypeConfiguration<ResPl_ResourceType>
	{
		/// <summary>
		/// The default constructor fixes the schema to ResPl.
		/// </summary>
		public ResPl_ResourceTypeConfiguration() : this("ResPl")
		{

		}

		/// <summary>
		/// nTimeUnit is a tinyint, so it holds 0 to 255. kTimeModel and uSpecialType are nullable,
		/// so a type may have neither.
		/// </summary>
		public ResPl_ResourceTypeConfiguration(string schema)
		{
			   // With schema "ResPl" this resolves to ResPl.tResourceType.
			   ToTable(schema + ".tResourceType");
               // The key is an identity column, and bRowversion acts as the concurrency token
               // checked on update and delete.
               HasKey(x => x.ResourceTypeId);

			    // Properties
				//ResourceTypeId
		        Property(x => x.ResourceTypeId)
		            .HasColumnName(@"kResourceType")
		            .IsRequired()
					.HasColumnType("int")
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

				//Name
		        Property(x => x.Name)
		            .HasColumnName(@"cName")
		            .IsRequired()
					.HasColumnType("nvarchar")
		            .HasMaxLength(255);

				//Divisible
		        Property(x => x.Divisible)
		            .HasColumnName(@"nDivisible")
		            .IsRequired()
					.HasColumnType("bit");

				//AppoitmentRequestAutomatic
		        Property(x => x.AppoitmentRequestAutomatic)
		            .HasColumnName(@"nAppoitmentRequestAutomatic")
		            .IsRequired()
					.HasColumnType("bit");

				//TimeUnit
		        Property(x => x.TimeUnit)
		            .HasColumnName(@"nTimeUnit")
		            .IsRequired()
					.HasColumnType("tinyint");

				//TimeModelId
		        Property(x => x.TimeModelId)
		            .HasColumnName(@"kTimeModel")
		            .IsOptional()
					.HasColumnType("int");

				//SpecialType
		        Property(x => x.SpecialType)
		            .HasColumnName(@"uSpecialType")
		            .IsOptional()
					.HasColumnType("uniqueidentifier");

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

		}
	}
}
