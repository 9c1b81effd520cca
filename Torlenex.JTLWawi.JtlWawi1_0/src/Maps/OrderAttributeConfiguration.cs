/*
 * Maps the order attribute entity onto tBestellungAttribute through Entity Framework fluent
 * configuration, defaulting to the dbo schema.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{	// tBestellungAttribute
	public class OrderAttributeConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderAttribute>
	{
		public OrderAttributeConfiguration()
			: this("dbo")
		{
		}
		
		public OrderAttributeConfiguration(string schema)
		{
			ToTable(schema + ".tBestellungAttribute");
			// Composite key: two rows count as the same entity only when kBestellungAttribute,
			// kBestellung and cName all match.
			HasKey(x => new { x.BestellAttributeId, x.BestellungsId, x.Name });
			Property(x => x.BestellAttributeId).HasColumnName(@"kBestellungAttribute").IsRequired().HasColumnType("int");
			Property(x => x.BestellungsId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Wert).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar");
			// Runs after all column mappings; its body here is empty.
			InitializePartial();
		}
		private void InitializePartial()
		{
		}
	}

}
