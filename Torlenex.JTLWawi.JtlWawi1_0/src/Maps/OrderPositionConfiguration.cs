/*
 * Maps the order-line entity onto the tBestellpos table under the given schema, dbo by default.
 * Each property gets its column name, store type, length or precision, and whether it may be null.
 * Relationships are left to InitializePartial, which the constructor calls last. Its body is in a
 * separate partial file, and by C# partial-method rules the call would disappear if no body
 * existed.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class OrderPositionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Entities.OrderPosition>
    {
        /// <summary>
        /// Parameterless form for tables in dbo; it forwards to the schema constructor.
        /// </summary>
        public OrderPositionConfiguration()
            : this("dbo")
        {
        }

        public OrderPositionConfiguration(string schema) 
        {
            // The schema is joined with a dot, so passing "wawi" maps to wawi.tBestellpos.
            ToTable(schema + ".tBestellpos");
            HasKey(x => new { x.BestellPosId });

            Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
            // These two foreign-key columns carry the referenced table names as prefixes, and
            // InitializePartial uses both properties as foreign keys.
            Property(x => x.ArtikelId).HasColumnName("tArtikel_kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName("tBestellung_kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.VkPreis).HasColumnName("fVKPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Anzahl is stored as a decimal with 13 decimal places despite the n prefix, so a
            // fractional quantity such as 2.5 maps without loss.
            Property(x => x.Anzahl).HasColumnName("nAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Bezeichnung).HasColumnName("cString").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.VkNetto).HasColumnName("fVkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ArtikelNummer).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // tinyint holds 0 to 255, and this column may be null.
            Property(x => x.DbPositionType).HasColumnName("nType").IsOptional().HasColumnType("tinyint");
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            Property(x => x.HatUpload).HasColumnName("nHatUpload").IsOptional().HasColumnType("int");
            Property(x => x.Unique).HasColumnName("cUnique").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.KonfigItemId).HasColumnName("kKonfigItem").IsOptional().HasColumnType("int");
            // intbool is passed to EF verbatim as the store type name, and the other flag columns
            // in these maps use the same name.
            Property(x => x.DropShipping).HasColumnName("nDropshipping").IsRequired().HasColumnType("intbool");
            Property(x => x.EkNetto).HasColumnName("fEkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.OrderItemId).HasColumnName("cOrderItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ItemId).HasColumnName("cItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.TransactionId).HasColumnName("cTransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AmazonBestellungPosId).HasColumnName("kAmazonBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            Property(x => x.BestellStuecklistenId).HasColumnName("kBestellStueckliste").IsOptional().HasColumnType("int");
            Property(x => x.DefaultBezeichnung).HasColumnName("cStringStandard").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Unit).HasColumnName("cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Declaring this partial method lets another file of the class add relationships
            // without touching this constructor.
            InitializePartial();
        }

        partial void InitializePartial();
    }
}
