/*
 * Maps the WmsOptionen entity, with optional Name and Wert varchar columns, to tWMSOptionen and
 * then calls InitializePartial. The parameterless constructor uses dbo.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class WmsOptionenConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsOptionen>
	{
		public WmsOptionenConfiguration() : this("dbo")
		{
		}
		


		public WmsOptionenConfiguration(string schema)
		{
			ToTable(schema + ".tWMSOptionen");
		// The row version is the key, so Entity Framework identifies each option by the
		// server-computed timestamp rather than by Name.
		HasKey(x => x.Rowversion);
		Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
		Property(x => x.Wert).HasColumnName(@"cWert").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
	
		partial void InitializePartial();
    }
}
