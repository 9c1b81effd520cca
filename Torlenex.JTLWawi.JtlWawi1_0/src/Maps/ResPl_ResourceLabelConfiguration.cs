/*
 * Maps the join rows that attach labels to resources, with one row per resource and label pair and
 * no other data.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class ResPl_ResourceLabelConfiguration 
		: EntityTypeConfiguration<ResPl_ResourceLabel>
	{
		public ResPl_ResourceLabelConfiguration() : this("ResPl")
		{

		}

		public ResPl_ResourceLabelConfiguration(string schema)
		{
			   ToTable(schema + ".tResourceLabel");
               // The key order is ResourceId then LabelId, which is the order Find expects. Only
               // ResourceId gets a navigation mapping here.
               HasKey(x => new { x.ResourceId, x.LabelId});

			    // Properties
				//ResourceId
		        Property(x => x.ResourceId)
		            .HasColumnName(@"kResource")
		            .IsRequired()
					.HasColumnType("int")
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

				//LabelId
		        Property(x => x.LabelId)
		            .HasColumnName(@"kLabel")
		            .IsRequired()
					.HasColumnType("int")
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			    // Relationships
			    HasRequired(a => a.ResPl_Resource)
			        .WithMany(b => b.ResPl_ResourceLabels)
			        .HasForeignKey(c => c.ResourceId); // FK_ResPl_ResourceLabel_ResPl_Resource

		}
	}
}
