/*
 * Maps IntervallZahlungsInfo onto the tIntervallZahlungsInfo table for Entity Framework 6, keyed
 * per IntervallId together with its row version. Apart from the key parts, every column is an
 * optional non-Unicode varchar of bounded width, so a null property stays null in the row. Only
 * the schema constructor does the mapping, and the parameterless one passes dbo.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using CyvavanEntities = Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class IntervallZahlungsInfoConfiguration : EntityTypeConfiguration<CyvavanEntities.IntervallZahlungsInfo>
	{
		public IntervallZahlungsInfoConfiguration()
			: this("dbo")
		{
		}
	
		public IntervallZahlungsInfoConfiguration(string schema)
		{
			ToTable(schema + ".tIntervallZahlungsInfo");
			// The key combines IntervallId with Rowversion, so an entity is identified only by
			// both values together, and Rowversion is computed by the database rather than set by
			// the caller.
			HasKey(x => new { x.IntervallId, x.Rowversion });

			// Properties
			Property(x => x.IntervallId)
				.HasColumnName(@"kIntervall")
				.IsRequired()
				.HasColumnType("int");
			Property(x => x.BankName)
				.HasColumnName(@"cBankName")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(255);
			// Widths bound each value: cBLZ and cKontoNr take at most 32 characters, cGueltigkeit
			// 12 and cCVV 4.
			Property(x => x.Blz)
				.HasColumnName(@"cBLZ")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(32);
			Property(x => x.KontoNr)
				.HasColumnName(@"cKontoNr")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(32);
			Property(x => x.KartenNr)
				.HasColumnName(@"cKartenNr")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(32);
			Property(x => x.Gueltigkeit)
				.HasColumnName(@"cGueltigkeit")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(12);
			Property(x => x.Cvv)
				.HasColumnName(@"cCVV")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(4);
			Property(x => x.KartenTyp)
				.HasColumnName(@"cKartenTyp")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(32);
			Property(x => x.Inhaber)
				.HasColumnName(@"cInhaber")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(255);
			// cIBAN is capped at 32 characters, and so is cBIC.
			Property(x => x.Iban)
				.HasColumnName(@"cIBAN")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(32);
			Property(x => x.Bic)
				.HasColumnName(@"cBIC")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(32);
			// Stored as an 8-byte timestamp, it also acts as a concurrency token, so a stale
			// copy's update or delete makes the save fail.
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
