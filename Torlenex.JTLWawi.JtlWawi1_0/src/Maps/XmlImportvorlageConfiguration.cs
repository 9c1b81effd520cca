/*
 * Maps XmlImportvorlage onto tXMLImportvorlage, storing a tinyint type, a name and a stored
 * template text under an identity key. All five columns are required.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class XmlImportvorlageConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<XmlImportvorlage>
    {
        public XmlImportvorlageConfiguration()
            : this("dbo")
        {
        }

        public XmlImportvorlageConfiguration(string schema)
        {
            ToTable(schema + ".tXMLImportvorlage");
            HasKey(x => x.XmlImportvorlageId);

            Property(x => x.XmlImportvorlageId).HasColumnName(@"kXmlImportvorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
            // cName is capped at 40 characters; EF validation rejects longer or null names on
            // SaveChanges before any SQL is sent.
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(40);
            // bVorlage is an nvarchar column with no length limit configured.
            Property(x => x.Vorlage).HasColumnName(@"bVorlage").IsRequired().HasColumnType("nvarchar");
            // The database regenerates this 8-byte timestamp on each write, and EF compares it on
            // update to detect concurrent changes.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
