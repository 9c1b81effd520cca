/*
 * Maps IncomingInvoiceAdditionalCosts onto tEingangsrechnungzusatzkosten: an identity key, an
 * optional name of up to 255 characters, two required flag columns and a rowversion for optimistic
 * concurrency.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;
	using Torlenex.JTLWawi.Modell.Purchase;

	// tEingangsrechnungzusatzkosten
	public class IncomingInvoiceAdditionalCostsConfiguration : EntityTypeConfiguration<IncomingInvoiceAdditionalCosts>
	{
		public IncomingInvoiceAdditionalCostsConfiguration()
			: this("dbo")
		{
		}

		public IncomingInvoiceAdditionalCostsConfiguration(string schema)
		{
			ToTable(schema + ".tEingangsrechnungzusatzkosten");
			HasKey(x => x.Id);

			// Properties
			Property(x => x.Id).HasColumnName(@"kZusatzkosten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ImpactGld).HasColumnName(@"nGLD").IsRequired().HasColumnType("intbool");
			Property(x => x.ImpactTotalPrice).HasColumnName(@"nPreis").IsRequired().HasColumnType("intbool");
			// Because the rowversion is computed, EF never writes it and reads the new value back
			// after each insert or update. Saving an entity loaded with an older value fails for
			// that row.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}
