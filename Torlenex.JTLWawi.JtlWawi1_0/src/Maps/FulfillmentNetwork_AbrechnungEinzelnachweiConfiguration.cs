/*
 * Maps the FulfillmentNetwork_AbrechnungEinzelnachwei entity onto tAbrechnungEinzelnachweis, under
 * the FulfillmentNetwork schema by default. Its kAbrechnung column matches the key column name of
 * the tAbrechnung mapping, but no relationship between the two is configured here.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    // FulfillmentNetwork.tAbrechnungEinzelnachweis
    public class FulfillmentNetwork_AbrechnungEinzelnachweiConfiguration : EntityTypeConfiguration<FulfillmentNetwork_AbrechnungEinzelnachwei>
    {
        /// <summary>
        /// Forwards "FulfillmentNetwork", so the default table is
        /// FulfillmentNetwork.tAbrechnungEinzelnachweis.
        /// </summary>
        public FulfillmentNetwork_AbrechnungEinzelnachweiConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_AbrechnungEinzelnachweiConfiguration(string schema)
        {
            ToTable(schema + ".tAbrechnungEinzelnachweis");
            HasKey(x => x.AbrechnungEinzelnachweisId);

            Property(x => x.AbrechnungEinzelnachweisId).HasColumnName("kAbrechnungEinzelnachweis").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // kAbrechnung and kAbrechnungPos are required ints, so every row must carry both.
            Property(x => x.AbrechnungId).HasColumnName("kAbrechnung").IsRequired().HasColumnType("int");
            Property(x => x.AbrechnungPosId).HasColumnName("kAbrechnungPos").IsRequired().HasColumnType("int");
            // fAnzahl is nullable decimal(25,13), with 13 decimal places and at most 12 whole
            // digits.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // nObjekt and kObjektPk are required ints and are stored as plain values.
            Property(x => x.Objekt).HasColumnName("nObjekt").IsRequired().HasColumnType("int");
            Property(x => x.ObjektPkId).HasColumnName("kObjektPk").IsRequired().HasColumnType("int");
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            // cHinweis is limited to 4000 characters in the model.
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
        }
    }
}
