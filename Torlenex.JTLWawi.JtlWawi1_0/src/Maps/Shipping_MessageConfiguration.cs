/*
 * Maps the message entity onto the tMessage table of the given schema, Shipping by default, and
 * ties each message to exactly one package through the required kPackage foreign key. The database
 * assigns kMessage, and the package side exposes its messages as Shipping_Messages.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

// Shipping_Message
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_MessageConfiguration : EntityTypeConfiguration<Shipping_Message>
    {
        public Shipping_MessageConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_MessageConfiguration(string schema)
        {
            ToTable(schema + ".tMessage");
            HasKey(x => x.MessageId);

            // Because this is an identity column, inserts omit kMessage and Entity Framework reads
            // the generated value back after SaveChanges.
            Property(x => x.MessageId).HasColumnName("kMessage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.PackageId).HasColumnName("kPackage").IsRequired().HasColumnType("int");
            Property(x => x.MessageServerId).HasColumnName("kMessageServer").IsOptional().HasColumnType("int");
            Property(x => x.Code).HasColumnName("cCode").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
            // A required datetime column cannot take DateTime's default value, since SQL Server
            // datetime starts in 1753, so Timestamp must be set before saving.
            Property(x => x.Timestamp).HasColumnName("dTimestamp").IsRequired().HasColumnType("datetime");
            Property(x => x.Source).HasColumnName("nSource").IsRequired().HasColumnType("tinyint");
            Property(x => x.Content).HasColumnName("cContent").IsRequired().HasColumnType("nvarchar");
            Property(x => x.ContentShort).HasColumnName("cContentShort").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

            // Foreign keys
            HasRequired(a => a.Shipping_Package).WithMany(b => b.Shipping_Messages).HasForeignKey(c => c.PackageId);
        }
    }
}
