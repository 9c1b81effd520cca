/*
 * Maps the rows that assign a warehouse place to a warehouse area, stored in
 * tWMSLagerBereichPlatz. After the column mappings, InitializePartial adds two required foreign
 * keys. The first points to the area, which lists these rows in its WarehouseAreaPlaces
 * collection. The second points to the place, which has no collection back.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class WarehouseAreaPlaceConfiguration : EntityTypeConfiguration<WarehouseAreaPlace> {
		public WarehouseAreaPlaceConfiguration() : this("dbo") {

		}
		public WarehouseAreaPlaceConfiguration(string schema) {
			ToTable(schema + ".tWMSLagerBereichPlatz");
			HasKey(x => x.WmsLagerBereichPlatzId);
			
				   Property( x => x.WmsLagerBereichPlatzId).HasColumnName(@"kWMSLagerBereichPlatz").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
				   Property( x => x.WmsLagerBereichId).HasColumnName(@"kWMSLagerBereich").IsRequired().HasColumnType("int");
				   Property( x => x.WarenLagerPlatzId).HasColumnName(@"kWarenLagerPlatz").IsRequired().HasColumnType("int");
				   Property( x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
				   this.InitializePartial();
		}

		private void InitializePartial() {
			// Naming WarehouseAreaPlaces makes the area's collection and this reference two ends
			// of one relationship over kWMSLagerBereich.
			HasRequired(x => x.WarehouseArea).WithMany(x => x.WarehouseAreaPlaces).HasForeignKey(x => x.WmsLagerBereichId);
			// Both links are required and rest on non-null int columns, so every row needs both an
			// area and a place.
			HasRequired(x => x.WarehousePlace).WithMany().HasForeignKey(x => x.WarenLagerPlatzId);
		}
	}
}
