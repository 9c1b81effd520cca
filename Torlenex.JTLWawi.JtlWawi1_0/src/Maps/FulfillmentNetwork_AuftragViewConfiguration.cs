/*
 * Maps the fulfillment order entity onto the read source named schema + ".vAuftrag" with Entity
 * Framework 6 fluent configuration. The parameterless constructor supplies the default schema, and
 * the other constructor registers the name, a composite key and every column's name, SQL type,
 * nullability and length. The configuration only takes effect once it is added to a model
 * builder's configurations before the model is built. No relationships are declared, so the entity
 * is reached only by querying it directly.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork_Auftrag
    public class FulfillmentNetwork_AuftragViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_AuftragView>
    {
        /// <summary>
        /// Chains to the schema overload, so the source resolves to "FulfillmentNetwork.vAuftrag".
        /// </summary>
        public FulfillmentNetwork_AuftragViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }
        
        /// <summary>
        /// The schema string is only concatenated, with no check. "Archive" gives
        /// "Archive.vAuftrag", and null gives ".vAuftrag" because C# treats a null operand of
        /// string concatenation as empty.
        /// </summary>
        public FulfillmentNetwork_AuftragViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftrag");
            // EF identifies an instance by all eight values together. Two rows that match on all
            // eight are treated as one entity within a context, so removing a column from this key
            // can merge distinct rows. Every property listed here is configured as required below,
            // and that must stay true for anything added to the key.
            HasKey(x => new { x.BestellungId, x.FirmaId, x.FulfillmentAuftragId, x.Premium, x.BestellNr, x.Prio, x.PlattformName, x.WarenLagerId });

            // The declared SQL types must match the source columns, or EF fails when it reads the
            // values.
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
            Property(x => x.FulfillmentAuftragId).HasColumnName(@"kFulfillmentAuftrag").IsRequired().HasColumnType("int");
            // An optional int maps to a nullable property, so orders without a delivery note load
            // with null here.
            Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsOptional().HasColumnType("int");
            Property(x => x.Lieferscheinnummer).HasColumnName(@"cLieferscheinnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.OutboundId).HasColumnName(@"cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Fixed-length, non-Unicode char(3). SQL Server pads shorter stored values with
            // trailing spaces, so a two-letter value comes back with a space appended.
            Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            Property(x => x.Lieferdatum).HasColumnName(@"dLieferdatum").IsOptional().HasColumnType("datetime");
            // bit maps to a bool property. Premium is part of the key, so it is required even
            // though it is a flag.
            Property(x => x.Premium).HasColumnName(@"nPremium").IsRequired().HasColumnType("bit");
            // Unlike the neighbouring text columns, neither this column nor the next declares a
            // maximum length.
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.BestellHinweis).HasColumnName(@"cBestellHinweis").IsOptional().HasColumnType("nvarchar");
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneNummer).HasColumnName(@"cExterneNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Prio).HasColumnName(@"nPrio").IsRequired().HasColumnType("int");
            Property(x => x.Platform).HasColumnName(@"nPlatform").IsOptional().HasColumnType("int");
            // This column name has no type prefix, unlike the others. The name must be written
            // exactly as the source spells it.
            Property(x => x.PlattformName).HasColumnName(@"PlattformName").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(126);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(126);
            Property(x => x.Zusatz).HasColumnName(@"cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.AdressZusatz).HasColumnName(@"cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // The last key component. The warehouse id is part of the identity alongside the order
            // fields.
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            Property(x => x.WarehouseId).HasColumnName(@"cWarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.VersandartId).HasColumnName(@"kVersandart").IsOptional().HasColumnType("int");
            Property(x => x.ZielLagerId).HasColumnName(@"kZielLager").IsOptional().HasColumnType("int");
            Property(x => x.UmlagerungId).HasColumnName(@"kUmlagerung").IsOptional().HasColumnType("int");
            // tinyint maps to a byte property, here nullable. The name reads like a flag, but it
            // is not typed as bit.
            Property(x => x.VersandartIsAmazonPrime).HasColumnName(@"VersandartIsAmazonPrime").IsOptional().HasColumnType("tinyint");
        }
    }
}
