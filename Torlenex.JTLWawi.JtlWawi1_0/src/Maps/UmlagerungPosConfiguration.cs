/*
 * Maps UmlagerungPos to the tUmlagerungPos table, in the dbo schema by default, naming each column
 * and its SQL type for Entity Framework 6.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class UmlagerungPosConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<UmlagerungPos>
    {
        public UmlagerungPosConfiguration()
            : this("dbo")
        {
        }

        public UmlagerungPosConfiguration(string schema)
        {
            ToTable(schema + ".tUmlagerungPos");
            HasKey(x => x.UmlagerungPosId); 

            // Identity means the database assigns kUmlagerungPos on insert, and Entity Framework
            // reads the generated value back after SaveChanges.
            Property(x => x.UmlagerungPosId).HasColumnName("kUmlagerungPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.UmlagerungId).HasColumnName("kUmlagerung").IsRequired().HasColumnType("int");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int");
            // cSellerSku is the only nullable column and holds at most 100 characters; no
            // relationship is configured here for kUmlagerung or kAuftragPosition.
            Property(x => x.SellerSku).HasColumnName("cSellerSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
        }
    }
}
