/*
 * Maps warehouse areas onto tWMSLagerBereich, using the dbo schema when none is passed. The
 * constructor first binds each property to its column and then calls InitializePartial to tie
 * every area to one required warehouse through WarenLagerId. The database generates the integer
 * key on insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class WarehouseAreaConfiguration : EntityTypeConfiguration<WarehouseArea> {
		public WarehouseAreaConfiguration() : this("dbo") {

		}
		public WarehouseAreaConfiguration(string schema) {
			// The schema and table name are joined with a dot, so the default constructor targets
			// dbo.tWMSLagerBereich.
			ToTable(schema + ".tWMSLagerBereich");
			HasKey(x => x.WmsLagerBereichId);
			
				   Property( x => x.WmsLagerBereichId).HasColumnName(@"kWMSLagerBereich").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
				   Property( x => x.Kuerzel).HasColumnName(@"cKuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
				   Property( x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
				   Property( x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
				   Property( x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("int");
				   Property( x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
				   // This call comes after the property mappings, so the foreign key it names is
				   // already bound to kWarenLager.
				   this.InitializePartial();
		}

		private void InitializePartial() {
			// WithMany() takes no argument, so the warehouse gets no collection of its areas and
			// the link can only be followed from the area.
			HasRequired(x => x.WareHouse).WithMany().HasForeignKey(x => x.WarenLagerId);
		}
	}
}
