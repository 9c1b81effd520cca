/*
 * Maps the entity onto the view vVcsBuchungsdaten with Entity Framework 6 fluent configuration,
 * which sets the view name, key and each column's name, type, nullability and length. The schema
 * comes from the constructor and defaults to Amazon.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	/// <summary>
	/// This configuration class defines the table mappings
	/// </summary>
	public class Amazon_VcsBuchungsdatenViewConfiguration : EntityTypeConfiguration<Entities.Amazon_VcsBuchungsdatenView>
	{
	    /// <summary>
	    /// Passes "Amazon" to the other constructor, so this overload maps to
	    /// Amazon.vVcsBuchungsdaten.
	    /// </summary>
	    public Amazon_VcsBuchungsdatenViewConfiguration() 
			: this("Amazon")
		{
		}


	    /// <param name="schema">target database schema</param>
	    public Amazon_VcsBuchungsdatenViewConfiguration(string schema)
		{
			ToTable(schema + ".vVcsBuchungsdaten");

			// Rows are identified only by user and booking type, so rows with the same pair are
			// materialized as one entity.
			this.HasKey(x => new
			{
				x.UserId,
				x.BuchungsTyp
			});

			Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
			Property(x => x.OrderId).HasColumnName(@"cOrderId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.AmazonRechnungsNr).HasColumnName(@"cAmazonRechnungsNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.TransactionType).HasColumnName(@"cTransactionType").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.BuchungsTyp).HasColumnName(@"nBuchungsTyp").IsRequired().HasColumnType("int");
			// Both dates are optional, so they map to nullable values.
			Property(x => x.Versanddatum).HasColumnName(@"dVersanddatum").IsOptional().HasColumnType("datetime");
			Property(x => x.Kaufdatum).HasColumnName(@"dKaufdatum").IsOptional().HasColumnType("datetime");
			Property(x => x.SendungsId).HasColumnName(@"cSendungsId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.TransactionId).HasColumnName(@"cTransactionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.HaendlerUstId).HasColumnName(@"cHaendlerUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.KauferUstId).HasColumnName(@"cKauferUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			// This column allows up to 500 characters, while the other text columns allow 30 to
			// 100.
			Property(x => x.RechnungsUrl).HasColumnName(@"cRechnungsUrl").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType("int");
		}
	}
}
