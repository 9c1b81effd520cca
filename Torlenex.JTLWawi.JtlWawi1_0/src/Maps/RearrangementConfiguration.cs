/*
 * Maps the rearrangement entity onto the tUmlagerung table under a schema chosen by the caller,
 * which defaults to dbo. Its stock, order and supplier-order ids are mapped only as nullable int
 * columns. Because InitializePartial adds no relationships, Entity Framework knows no related
 * entities for them and loads none through navigation.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity.ModelConfiguration.Conventions;

  public class RearrangementConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rearrangement>
  {
    public RearrangementConfiguration() : 
            this("dbo")
    { 
    }

    public RearrangementConfiguration(string schema)
    {
      this.ToTable(schema + ".tUmlagerung");
      this.HasKey(x => x.Id);

      // The id is assigned by the database on insert, so it stays 0 on a new entity until
      // SaveChanges returns.
      this.Property(x => x.Id).HasColumnName(@"kUmlagerung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      this.Property(x => x.SourceStockId).HasColumnName(@"kQuellLager").IsOptional().HasColumnType("int");
      this.Property(x => x.TargetStockId).HasColumnName(@"kZielLager").IsOptional().HasColumnType("int");
      this.Property(x => x.RouteStockId).HasColumnName(@"kStreckenLager").IsOptional().HasColumnType("int");
      this.Property(x => x.OrderId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
      this.Property(x => x.SupplierOrderId).HasColumnName(@"kLieferantenBestellung").IsOptional().HasColumnType("int");
      this.Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType("tinyint");
      this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
      // The bit column is required, so a row must always carry a value for this flag.
      this.Property(x => x.IstAnlieferungsplanErstellt).HasColumnName(@"nIstAnlieferungsplanErstellt").IsRequired().HasColumnType("bit");

      this.InitializePartial();
    }

    private void InitializePartial()
    {
    }
  }

}
