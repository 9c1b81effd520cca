/*
 * Maps the vDeletedQueue view, holding shop, name, value and option ids plus an action code, to
 * its entity type for Entity Framework. The parameterless constructor forwards "DbeS" to the
 * schema-taking one, which sets view name, key and columns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;

    // DbeS.vDeletedQueue
    public class DbeS_DeletedQueueViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_DeletedQueueView>
    {
        public DbeS_DeletedQueueViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_DeletedQueueViewConfiguration(string schema)
        {
            ToTable(schema + ".vDeletedQueue");
            // The key is the single column InBearbeitung, the only one mapped as required; Entity
            // Framework identifies each row by that tinyint value alone.
            HasKey(x => x.InBearbeitung);

            // All columns apart from the key are optional, so each may be null.
            Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WertId).HasColumnName(@"kWert").IsOptional().HasColumnType("int");
            Property(x => x.Action).HasColumnName(@"nAction").IsOptional().HasColumnType("tinyint");
            Property(x => x.Option1Id).HasColumnName(@"kOption1").IsOptional().HasColumnType("int");
            Property(x => x.Option2Id).HasColumnName(@"kOption2").IsOptional().HasColumnType("int");
            Property(x => x.InBearbeitung).HasColumnName(@"nInBearbeitung").IsRequired().HasColumnType("tinyint");
        }
    }
}
