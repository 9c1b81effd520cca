/*
 * Maps warehouse stock items onto tLagerArtikel. Each row links to one required article and may
 * link to an order position, delivery note position, supplier, supplier order, warehouse and
 * returns position. The constructor binds every column first and then calls InitializePartial,
 * which adds the navigation relationships and in turn calls InitializeReturnsPosition for the
 * returns link. Some id columns, such as kLager, kLagerOrt, kPicklistePos, kWarenausgangPos and
 * kWarenLagerPlatz, are mapped only as plain values with no navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class WarehouseArticleConfiguration : EntityTypeConfiguration<WarehouseArticle> {
		public WarehouseArticleConfiguration() : this("dbo") {

		}
		public WarehouseArticleConfiguration(string schema) {
			ToTable(schema + ".tLagerArtikel");
			HasKey(x => x.LagerArtikelId);
			
				   Property( x => x.LagerArtikelId).HasColumnName(@"kLagerArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
				   // IsOptional makes these int columns nullable, so a stock row may leave these
				   // references empty.
				   Property( x => x.LagerId).HasColumnName(@"kLager").IsOptional().HasColumnType("int");
				   Property( x => x.LagerOrtId).HasColumnName(@"kLagerOrt").IsOptional().HasColumnType("int");
				   Property( x => x.ArticleId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
				   Property( x => x.Seriennummer).HasColumnName(@"cSeriennr").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
				   // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13
				   // after it. For example, 123456789012.1234567890123 is as wide as a value can
				   // be.
				   Property( x => x.Ek).HasColumnName(@"fEK").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
				   Property( x => x.Beschreibung1).HasColumnName(@"cBeschreibung1").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
				   Property( x => x.Beschreibung2).HasColumnName(@"cBeschreibung2").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
				   Property( x => x.BestellPosId).HasColumnName(@"kBestellPos").IsOptional().HasColumnType("int");
				   Property( x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsOptional().HasColumnType("int");
				   Property( x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
				   Property( x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
				   Property( x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenbestellung").IsOptional().HasColumnType("int");
				   // This id is required, but no relationship is mapped for it below, so EF treats
				   // it as a plain number and loads no entity for it.
				   Property( x => x.PicklistePosId).HasColumnName(@"kPicklistePos").IsRequired().HasColumnType("int");
				   Property( x => x.RmRetourePosId).HasColumnName(@"kRMRetourePos").IsOptional().HasColumnType("int");
				   Property( x => x.WarenausgangPosId).HasColumnName(@"kWarenausgangPos").IsOptional().HasColumnType("int");
				   Property( x => x.WarenLagerPlatzId).HasColumnName(@"kWarenLagerPlatz").IsOptional().HasColumnType("int");
				   Property( x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
				   this.InitializePartial();
		}

		private void InitializePartial() {
			// Every WithMany() here is empty, so none of the linked entities gets a collection of
			// its stock items.
			HasOptional(x => x.BestellPos).WithMany().HasForeignKey(x => x.BestellPosId);
			HasOptional(x => x.LieferscheinPos).WithMany().HasForeignKey(x => x.LieferscheinPosId);
			HasOptional(x => x.Lieferant).WithMany().HasForeignKey(x => x.LieferantId);
			HasOptional(x => x.LieferantenBestellung).WithMany().HasForeignKey(x => x.LieferantenBestellungId);
			// The article is the only required link, matching the non-null kArtikel column.
			HasRequired(x => x.Article).WithMany().HasForeignKey(x => x.ArticleId);
			HasOptional(x => x.Warenlager).WithMany().HasForeignKey(x => x.WarenlagerId);
			this.InitializeReturnsPosition();
		}
		private void InitializeReturnsPosition() {
			// This link rests on the nullable kRMRetourePos column, so a stock item need not
			// belong to a returns position.
			HasOptional(x => x.ReturnsPosition).WithMany().HasForeignKey(x => x.RmRetourePosId);
		}
	}
}
