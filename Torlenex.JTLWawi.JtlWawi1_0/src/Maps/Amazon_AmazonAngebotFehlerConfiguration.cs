/*
 * Maps the Amazon_AmazonAngebotFehler entity onto an Entity Framework 6 table, giving each column
 * its name, SQL type, nullability and length. The parameterless constructor passes "Amazon" to the
 * schema constructor, so both build the same mapping. Only the schema prefix of the table name can
 * differ.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_AmazonAngebotFehlerConfiguration : EntityTypeConfiguration<Amazon_AmazonAngebotFehler>
    {
        public Amazon_AmazonAngebotFehlerConfiguration()
            :this("Amazon")
        {
        }
		

        public Amazon_AmazonAngebotFehlerConfiguration(string schema)
        {
            ToTable(schema +  ".tAmazonAngebotFehler");
            HasKey(x => x.AmazonAngebotFehlerId);
            // The database assigns this key on insert, so a new row's value is only known after EF
            // saves the row and reads the key back.
            Property(x => x.AmazonAngebotFehlerId).HasColumnName("kAmazonAngebotFehler").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// With HasMaxLength(100), EF validation rejects a 101-character Sku when saving.
			Property(x => x.Sku).HasColumnName("cSku").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Plattform).HasColumnName("nPlattform").IsRequired().HasColumnType("int");
			Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
			Property(x => x.FehlerCode).HasColumnName("cFehlerCode").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.FehlerTyp).HasColumnName("cFehlerTyp").IsRequired().HasColumnType("tinyint");
			Property(x => x.FehlerText).HasColumnName("cFehlerText").IsRequired().HasColumnType("nvarchar");
			Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");

        }
    }
}
