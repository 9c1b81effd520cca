/*
 * Maps customer own-field values onto tKundeEigenesFeld. Each row links one customer to one
 * attribute and holds its value in four nullable columns, one per type. The row also has a
 * required link to its attribute entity.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations.Schema;

	// tKundeEigenesFeld
	public class CustomerOwnFieldConfiguration : EntityTypeConfiguration<Entities.CustomerOwnField>
	{
		public CustomerOwnFieldConfiguration()
			:this("Kunde")
		{
		}

		/// <summary>
		/// The schema string is joined to the table name with a dot added here, so pass it without
		/// one. For example, "Kunde" gives Kunde.tKundeEigenesFeld.
		/// </summary>
		public CustomerOwnFieldConfiguration(string schema)
		{
			ToTable(schema + ".tKundeEigenesFeld");
			HasKey(x => x.KundeEigenesFeldId);


			Property(x => x.KundeEigenesFeldId).HasColumnName(@"kKundeEigenesFeld").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
			Property(x => x.AttributId).HasColumnName(@"kAttribut").IsRequired().HasColumnType("int");
			Property(x => x.WertVarchar).HasColumnName(@"cWertVarchar").IsOptional().HasColumnType("nvarchar");
			Property(x => x.WertInt).HasColumnName(@"nWertInt").IsOptional().HasColumnType("int");
			// With precision 25 and scale 13, up to 12 digits fit before the decimal point.
			Property(x => x.WertDecimal).HasColumnName(@"fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.WertDateTime).HasColumnName(@"dWertDateTime").IsOptional().HasColumnType("datetime");
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Every own-field row needs an attribute, found through AttributId. From the
            // attribute's side, these rows form its CustomerOwnFields collection.
            HasRequired(a => a.Attribut).WithMany(b => b.CustomerOwnFields).HasForeignKey(c => c.AttributId);
		}
	}

}
#pragma warning restore 1591
