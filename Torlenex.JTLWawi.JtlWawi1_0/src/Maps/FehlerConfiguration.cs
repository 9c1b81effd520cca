/*
 * Maps the Fehler entity to tFehler. It has an identity key, an optional session id, text, three
 * int and three string value slots, two int key columns and a rowversion. No relationships are
 * configured, so kSessionId, kkey1 and kkey2 are plain int columns with no navigation or foreign
 * key in the model.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tFehler
    public class FehlerConfiguration : EntityTypeConfiguration<Entities.Fehler>
    {
        public FehlerConfiguration()
            : this("dbo")
        {
        }

        public FehlerConfiguration(string schema)
        {
            ToTable(schema + ".tFehler");
            HasKey(x => x.FehlerId);

            Property(x => x.FehlerId).HasColumnName(@"kFehler").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.SessionId).HasColumnName(@"kSessionId").IsOptional().HasColumnType("int");
            Property(x => x.Text).HasColumnName(@"cText").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The int columns nValue1 to nValue3 map to the properties Value11, Value21 and
            // Value31. The string columns cValue1 to cValue3 below map to Value1, Value2 and
            // Value3, so keep this pairing when changing either side.
            Property(x => x.Value11).HasColumnName(@"nValue1").IsOptional().HasColumnType("int");
            Property(x => x.Value21).HasColumnName(@"nValue2").IsOptional().HasColumnType("int");
            Property(x => x.Value31).HasColumnName(@"nValue3").IsOptional().HasColumnType("int");
            Property(x => x.Value1).HasColumnName(@"cValue1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value2).HasColumnName(@"cValue2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value3).HasColumnName(@"cValue3").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kkey1Id).HasColumnName(@"kkey1").IsOptional().HasColumnType("int");
            Property(x => x.Kkey2Id).HasColumnName(@"kkey2").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
