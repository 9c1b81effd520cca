/*
 * Maps the Verkauf_AuftragView entity onto the database object vAuftrag for Entity Framework 6,
 * giving each property its column name, SQL type, nullability and size. Entity Framework reads
 * this configuration when it builds the model and uses it to translate queries and fill entities
 * from rows. A composite key is built from the non-nullable columns, and a database-computed row
 * version serves as the concurrency token.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    
    /// <summary>
    /// Property names differ from column names, and only the HasColumnName strings below tie the
    /// two together. A property can be renamed without touching the database as long as its
    /// HasColumnName call stays the same, but a renamed column must be changed here.
    /// </summary>
    public class Verkauf_AuftragViewConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragView>
    {
        /// <summary>
        /// Chains to the schema constructor with "Verkauf", so the parameterless form maps to
        /// Verkauf.vAuftrag.
        /// </summary>
        public Verkauf_AuftragViewConfiguration() : 
                this("Verkauf")
        {
        }
        
        /// <summary>
        /// Points the same mapping at vAuftrag in another schema. The schema string is not checked,
        /// and in C# a null schema concatenates as empty, which gives ".vAuftrag".
        /// </summary>
        public Verkauf_AuftragViewConfiguration(string schema)
        {
            ToTable((schema + ".vAuftrag"));
            // The key is made of exactly the properties marked IsRequired below, and no optional
            // property is in it, since EF6 key members cannot be nullable. Within one context, two
            // rows that match on every one of these values are treated as the same entity. A new
            // required column must therefore be weighed for this list.
            HasKey(x => new { 
                x.AuftragId, 
                x.BenutzerId, 
                x.AuftragsNr, 
                x.Type, 
                x.Erstellt, 
                x.Beschreibung, 
                x.Faktor, 
                x.FirmaHistoryId, 
                x.SpracheId, 
                x.Verwendungszweck, 
                x.HatUpload, 
                x.ZusatzGewicht, 
                x.VersandlandWaehrung, 
                x.VersandlandWaehrungFaktor, 
                x.Storno, 
                x.KomplettAusgeliefert, 
                x.LieferPrioritaet, 
                x.PremiumVersand, 
                x.IstExterneRechnung, 
                x.IstReadOnly, 
                x.Archiv, 
                x.Reserviert, 
                x.AuftragStatus, 
                x.Rowversion, 
                x.Finanzierungskosten, 
                x.IstDropshipping, 
                x.Pending});
            // Required int columns map to non-nullable properties, so a NULL in such a column
            // fails materialization. Optional ones, such as kKunde on the next line, map to
            // nullable properties and simply read back as null.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.AuftragsNr).HasColumnName("cAuftragsNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // A tinyint column corresponds to a byte property, so Type can only hold 0 to 255.
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.ShopauftragId).HasColumnName("kShopauftrag").IsOptional().HasColumnType("int");
            Property(x => x.Beschreibung).HasColumnName("nBeschreibung").IsRequired().HasColumnType("tinyint");
            // IsFixedLength together with IsUnicode(false) selects char rather than nchar or
            // varchar. SQL Server pads shorter values in char columns with spaces, so a value "AB"
            // in the three-character cWaehrung reads back as "AB ".
            Property(x => x.Inet).HasColumnName("cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // With precision 25 and scale 13 there are 12 digits before the point and 13 after, so
            // 123456789012.1234567890123 is the widest value that fits. ZusatzGewicht,
            // VersandlandWaehrungFaktor, Skonto and Finanzierungskosten use the same size.
            Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsRequired().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Steuereinstellung).HasColumnName("nSteuereinstellung").IsOptional().HasColumnType("int");
            Property(x => x.EbayUsername).HasColumnName("cEbayUsername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Verwendungszweck is required and part of the key, so it cannot be null, although an
            // empty string is still a valid value. Its length is capped at 1000 characters.
            Property(x => x.Verwendungszweck).HasColumnName("cVerwendungszweck").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.ShopZahlungsmodul).HasColumnName("cShopZahlungsmodul").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.HatUpload).HasColumnName("nHatUpload").IsRequired().HasColumnType("bit");
            Property(x => x.ZusatzGewicht).HasColumnName("fZusatzGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.VersandlandBundeslandKuerzel).HasColumnName("cVersandlandBundeslandKuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // Unlike cWaehrung, this fixed three-character column is required and in the key. Any
            // trailing space padding read from the database therefore becomes part of the key
            // value.
            Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.VersandlandWaehrungFaktor).HasColumnName("fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsOptional().HasColumnType("int");
            Property(x => x.ZahlungszielTage).HasColumnName("nZahlungszielTage").IsOptional().HasColumnType("int");
            Property(x => x.VoraussichtlichesLieferdatum).HasColumnName("dVoraussichtlichesLieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Auslieferdatum).HasColumnName("dAuslieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Skonto).HasColumnName("fSkonto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.SkontoTage).HasColumnName("nSkontoTage").IsOptional().HasColumnType("int");
            Property(x => x.VorgangsstatusId).HasColumnName("kVorgangsstatus").IsOptional().HasColumnType("int");
            Property(x => x.Storno).HasColumnName("nStorno").IsRequired().HasColumnType("bit");
            // KomplettAusgeliefert is an int column, not bit like Storno or PremiumVersand, so its
            // property is numeric and can hold values other than 0 and 1.
            Property(x => x.KomplettAusgeliefert).HasColumnName("nKomplettAusgeliefert").IsRequired().HasColumnType("int");
            Property(x => x.LieferPrioritaet).HasColumnName("nLieferPrioritaet").IsRequired().HasColumnType("int");
            Property(x => x.PremiumVersand).HasColumnName("nPremiumVersand").IsRequired().HasColumnType("bit");
            Property(x => x.RueckhaltegrundId).HasColumnName("kRueckhaltegrund").IsOptional().HasColumnType("int");
            Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsOptional().HasColumnType("int");
            // nIstExterneRechnung and nIstReadOnly are tinyint columns, so they map to byte
            // properties rather than bool.
            Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstReadOnly).HasColumnName("nIstReadOnly").IsRequired().HasColumnType("tinyint");
            Property(x => x.MaxLiefertage).HasColumnName("nMaxLiefertage").IsOptional().HasColumnType("int");
            Property(x => x.OutboundId).HasColumnName("cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.FulfillmentLieferantId).HasColumnName("kFulfillmentLieferant").IsOptional().HasColumnType("int");
            Property(x => x.UstId).HasColumnName("cUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
            Property(x => x.Archiv).HasColumnName("nArchiv").IsRequired().HasColumnType("bit");
            Property(x => x.Reserviert).HasColumnName("nReserviert").IsRequired().HasColumnType("bit");
            Property(x => x.Debitorennr).HasColumnName("nDebitorennr").IsOptional().HasColumnType("int");
            Property(x => x.AuftragStatus).HasColumnName("nAuftragStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.KundenAuftragsnummer).HasColumnName("cKundenAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
            Property(x => x.AmazonServiceLevel).HasColumnName("cAmazonServiceLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // IsRowVersion marks the 8-byte timestamp as a concurrency token. Computed tells
            // Entity Framework that the database sets the value, so it is not sent on insert or
            // update and is read back after saving. Because it is also a key member, its value is
            // part of each entity's identity.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ExternesErstelldatum).HasColumnName("dExternesErstelldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.FarbeId).HasColumnName("kFarbe").IsOptional().HasColumnType("int");
            Property(x => x.Finanzierungskosten).HasColumnName("fFinanzierungskosten").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AuftragQuelleId).HasColumnName("kAuftragQuelle").IsOptional().HasColumnType("int");
            Property(x => x.AuftragQuelleAktion).HasColumnName("nAuftragQuelleAktion").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelKartonId).HasColumnName("kArtikelKarton").IsOptional().HasColumnType("int");
            Property(x => x.KundenNr).HasColumnName("cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsOptional().HasColumnType("int");
            Property(x => x.ErstelltWawi).HasColumnName("dErstelltWawi").IsOptional().HasColumnType("datetime");
            Property(x => x.AmazonUserId).HasColumnName("kAmazonUser").IsOptional().HasColumnType("int");
            Property(x => x.KundeUstId).HasColumnName("cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.IstDropshipping).HasColumnName("nIstDropshipping").IsRequired().HasColumnType("bit");
            // Entity Framework selects only mapped columns, so a column added to vAuftrag is
            // ignored until it has an entity property. It also needs a line here whenever its name
            // differs from that property's name.
            Property(x => x.Pending).HasColumnName("nPending").IsRequired().HasColumnType("bit");
        }
    }
}
