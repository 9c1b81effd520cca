/*
 * Maps the queue entity onto the tQueue table under a schema chosen by the caller, which defaults
 * to dbo, and configures no relationships to other entities. Every column except the processing
 * flag and the row version may hold null.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity.ModelConfiguration.Conventions;

  public class QueueConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Queue>
  {
    public QueueConfiguration() : 
            this("dbo")
    { 
    }

    public QueueConfiguration(string schema)
    {
      this.ToTable(schema + ".tQueue");
      // Rows are identified by the pair of processing flag and row version rather than by a single
      // id column. The row-version part of that key is set by the database, not by the caller.
      this.HasKey(x => new {x.InBearbeitung, x.Rowversion });

      this.Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
      this.Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsOptional().HasColumnType("int");
      this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      this.Property(x => x.WertId).HasColumnName(@"kWert").IsOptional().HasColumnType("int");
      this.Property(x => x.Action).HasColumnName(@"nAction").IsOptional().HasColumnType("tinyint");
      this.Property(x => x.Option1Id).HasColumnName(@"kOption1").IsOptional().HasColumnType("int");
      this.Property(x => x.Option2Id).HasColumnName(@"kOption2").IsOptional().HasColumnType("int");
      this.Property(x => x.InBearbeitung).HasColumnName(@"nInBearbeitung").IsRequired().HasColumnType("tinyint");
      // The timestamp column is both a concurrency token and database-computed. Updates and
      // deletes therefore send its old value in the WHERE clause, and they fail with a concurrency
      // exception if another writer changed the row first.
      this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    }
  }

}
