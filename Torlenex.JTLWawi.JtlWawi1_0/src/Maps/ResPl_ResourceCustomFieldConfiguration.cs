/*
 * Maps the resource custom-field entity to its table for Entity Framework. Each row ties one
 * resource to one attribute and keeps the value in one of four optional typed columns. The mapping
 * is built in the constructor, so it applies once an instance is registered with the model
 * builder.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	/// <summary>
	/// fWertDecimal is decimal(25,13), which leaves 13 digits after the point and 12 before it. So
	/// 123.45 is stored as 123.4500000000000, and a value of 10^12 or more does not fit.
	/// </summary>
	public class ResPl_ResourceCustomFieldConfiguration 
		: EntityTypeConfiguration<ResPl_ResourceCustomField>
	{
		/// <summary>
		/// The parameterless form maps into the ResPl schema, and the other constructor reuses the
		/// same mapping for another schema.
		/// </summary>
		public ResPl_ResourceCustomFieldConfiguration() : this("ResPl")
		{

		}

		public ResPl_ResourceCustomFieldConfiguration(string schema)
		{
			   // EF splits the dotted name into schema and table, so passing "dbo" maps to
			   // dbo.tResourceCustomField.
			   ToTable(schema + ".tResourceCustomField");
               // The key is an identity column, so EF leaves it out of inserts and reads the new
               // value back after saving.
               HasKey(x => x.ResourceCustomFieldId);

			    // Properties
				//ResourceCustomFieldId
		        Property(x => x.ResourceCustomFieldId)
		            .HasColumnName(@"kResourceCustomField")
		            .IsRequired()
					.HasColumnType("int")
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

				//ResourceId
		        Property(x => x.ResourceId)
		            .HasColumnName(@"kResource")
		            .IsRequired()
					.HasColumnType("int");

				//AttributId
		        Property(x => x.AttributId)
		            .HasColumnName(@"kAttribut")
		            .IsRequired()
					.HasColumnType("int");

				//WertVarchar
		        Property(x => x.WertVarchar)
		            .HasColumnName(@"cWertVarchar")
		            .IsOptional()
					.HasColumnType("nvarchar");

				//WertInt
		        Property(x => x.WertInt)
		            .HasColumnName(@"nWertInt")
		            .IsOptional()
					.HasColumnType("int");

				//WertDecimal
		        Property(x => x.WertDecimal)
		            .HasColumnName(@"fWertDecimal")
		            .IsOptional()
					.HasColumnType("decimal")
		            .HasPrecision(25, 13);

				//WertDateTime
		        Property(x => x.WertDateTime)
		            .HasColumnName(@"dWertDateTime")
		            .IsOptional()
					.HasColumnType("datetime");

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
			    HasRequired(a => a.Attribut)
			        .WithMany(b => b.ResPl_ResourceCustomFields)
			        .HasForeignKey(c => c.AttributId); // FK_ResPl_ResourceCustomField_Attribut

			    // Both foreign keys are required ints, so each row must reference an existing
			    // resource and attribute. The inverse collections on those entities are defined
			    // here.
			    HasRequired(a => a.ResPl_Resource)
			        .WithMany(b => b.ResPl_ResourceCustomFields)
			        .HasForeignKey(c => c.ResourceId); // FK_ResPl_ResourceCustomField_ResPl_Resource

		}
	}
}
