/*
 * Maps the entity onto the database view vVcsBuchungsPositionen with Entity Framework 6 fluent
 * configuration, which sets the view name, a composite key and each column's name, type,
 * nullability and size. The schema comes from the constructor and defaults to Amazon.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	/// <summary>
	/// This configuration class defines the table mappings
	/// </summary>
	public class Amazon_VcsBuchungsPositionenViewConfiguration : EntityTypeConfiguration<Entities.Amazon_VcsBuchungsPositionenView>
	{
	    /// <summary>
	    /// Passes "Amazon" to the other constructor, so this overload maps to
	    /// Amazon.vVcsBuchungsPositionen.
	    /// </summary>
	    public Amazon_VcsBuchungsPositionenViewConfiguration() 
			: this("Amazon")
		{
		}


	    /// <param name="schema">target database schema</param>
	    public Amazon_VcsBuchungsPositionenViewConfiguration(string schema)
		{
			// The schema is joined to the view name without checks; a null schema yields
			// ".vVcsBuchungsPositionen".
			ToTable(schema + ".vVcsBuchungsPositionen");

			// Entity Framework tells rows apart only by these six values, so two rows that match
			// on all six are materialized as one entity.
			this.HasKey(x => new
			{
				x.UserId,
				x.Quantity,
				x.ArtikelPreis,
				x.ArtikelSteuer,
				x.VersandPreis,
				x.VersandSteuer
			});

			Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
			Property(x => x.OrderId).HasColumnName(@"cOrderId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.TransactionType).HasColumnName(@"cTransactionType").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.ShipmentId).HasColumnName(@"cShipmentId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Sku).HasColumnName(@"cSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Asin).HasColumnName(@"cASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Quantity).HasColumnName(@"nQuantity").IsRequired().HasColumnType("int");
			Property(x => x.WawiArtikelNr).HasColumnName(@"cWawiArtikelNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			// Precision 25, scale 13 allows 12 digits before the point and 13 after.
			Property(x => x.ArtikelPreis).HasColumnName(@"fArtikelPreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.ArtikelSteuer).HasColumnName(@"fArtikelSteuer").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.VersandPreis).HasColumnName(@"fVersandPreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.VersandSteuer).HasColumnName(@"fVersandSteuer").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
		}
	}
}
