/*
 * Maps Characteristic onto tMerkmal for Entity Framework 6, with an identity key and int, intbool,
 * nvarchar and tinyint columns. InitializePartial declares its two one-to-many relationships. Each
 * Sprachen row must reference a characteristic, while each Werte row may have a null MerkmalId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CharacteristicConfiguration : EntityTypeConfiguration<Characteristic>
    {
        public CharacteristicConfiguration()
            : this("dbo")
        {
        }
        public CharacteristicConfiguration(string schema)
        {
            ToTable(schema + ".tMerkmal");
            HasKey(x => x.MerkmalId);

            Property(x => x.MerkmalId).HasColumnName("kMerkmal").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            Property(x => x.Global).HasColumnName("nGlobal").IsRequired().HasColumnType("intbool");
            // cTyp keeps its raw column name as its property name and is limited to 255
            // characters.
            Property(x => x.cTyp).HasColumnName("cTyp").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Verwendungszweck).HasColumnName("nVerwendungszweck").IsRequired().HasColumnType("intbool");
            Property(x => x.Mehrfachauswahl).HasColumnName("nMehrfachauswahl").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
        private void InitializePartial()
        {
            HasMany(x => x.Sprachen).WithRequired(x => x.Merkmal).HasForeignKey(x => x.MerkmalId);
            // WithOptional makes MerkmalId on the Werte entity nullable, so by EF convention
            // deleting a characteristic does not cascade to its Werte rows, unlike the required
            // Sprachen relationship.
            HasMany(x => x.Werte).WithOptional(x => x.Merkmal).HasForeignKey(x => x.MerkmalId);
        }
    }
}
