/*
 * Maps the Druckvorlage entity onto the tDruckvorlage table for Entity Framework 6, in the given
 * schema or "dbo". Besides its int key and timestamp, a row holds the nullable int ids FirmaId,
 * SpracheId, KundenGruppeId, LlVorlageId and FormTypeId. It also holds an optional name of up to
 * 255 characters and two tinyint values, Standard and Ausgabe.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DruckvorlageConfiguration : EntityTypeConfiguration<Druckvorlage>
	{
		public DruckvorlageConfiguration() : this("dbo")
		{
		}
	
		public DruckvorlageConfiguration(string schema)
		{
			ToTable(schema + ".tDruckvorlage");
			// Unlike the identity keys in the DruckEinstellung and DruckQueue maps, this key is
			// not database-generated, so the caller must assign a DruckvorlageId before inserting.
			this.HasKey(x => x.DruckvorlageId);		

			// Properties
			this.Property(x => x.DruckvorlageId)
				.HasColumnName(@"kDruckvorlage")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.Property(x => x.FirmaId)
				.HasColumnName(@"kFirma")
				.IsOptional()
				.HasColumnType("int");

			this.Property(x => x.SpracheId)
				.HasColumnName(@"kSprache")
				.IsOptional()
				.HasColumnType("int");

			this.Property(x => x.KundenGruppeId)
				.HasColumnName(@"kKundenGruppe")
				.IsOptional()
				.HasColumnType("int");

			this.Property(x => x.LlVorlageId)
				.HasColumnName(@"kLLVorlage")
				.IsOptional()
				.HasColumnType("int");

			this.Property(x => x.Name)
				.HasColumnName(@"cName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// Standard and Ausgabe are tinyint columns, holding 0 to 255 or null.
			this.Property(x => x.Standard)
				.HasColumnName(@"nStandard")
				.IsOptional()
				.HasColumnType("tinyint");

			this.Property(x => x.FormTypeId)
				.HasColumnName(@"kFormType")
				.IsOptional()
				.HasColumnType("int");

			this.Property(x => x.Ausgabe)
				.HasColumnName(@"nAusgabe")
				.IsOptional()
				.HasColumnType("tinyint");

			this.Property(x => x.Rowversion)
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
