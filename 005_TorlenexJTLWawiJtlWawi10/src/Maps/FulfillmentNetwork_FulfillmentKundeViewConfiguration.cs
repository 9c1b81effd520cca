/*
 * Maps the FulfillmentNetwork customer view entity onto the database view vFulfillmentKunde for
 * Entity Framework 6. It tells EF the view's name and schema, which columns form the entity key,
 * and each property's column name, SQL type, nullability and length. Both constructors end in the
 * schema-taking one, which makes every mapping call once when the object is built. The settings
 * only take effect once the object is added to a model builder's configurations before the model
 * is built. Nothing here runs queries; it only shapes the SQL EF generates and the checks it makes
 * on values.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Holds no state of its own; every setting is recorded in the base EntityTypeConfiguration
    /// when a constructor runs.
    /// </summary>
    public class FulfillmentNetwork_FulfillmentKundeViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillmentKundeView>
    {
        /// <summary>
        /// Uses the FulfillmentNetwork schema, so the view resolves to
        /// FulfillmentNetwork.vFulfillmentKunde.
        /// </summary>
        public FulfillmentNetwork_FulfillmentKundeViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }
        
        /// <summary>
        /// The schema is joined to the view name with a dot and is not checked. A null or empty
        /// schema gives ".vFulfillmentKunde", since C# concatenation treats null as an empty
        /// string.
        /// </summary>
        public FulfillmentNetwork_FulfillmentKundeViewConfiguration(string schema)
        {
            ToTable(schema + ".vFulfillmentKunde");
            // The key is made of ten columns, and they are exactly the properties mapped as
            // required below; no optional column takes part. EF uses the key to tell rows apart.
            // In a tracking query, two rows that agree on all ten values are treated as one
            // entity, and the later row comes back as the first row's object. Keep any column
            // added to the key non-nullable, and keep the key and the IsRequired settings in step.
            HasKey(x => new { 
				x.KundeId, 
				x.LieferantId, 
				x.StandardFirma, 
				x.FulfillerEinstellungenId, 
				x.AbrechnungsZeitraum, 
				x.AbrechnungId, 
				x.AbrechnungInitial, 
				x.AbrechnungStart, 
				x.AbrechnungEnde, 
				x.KundeFirmaId, 
			});

            // Properties
            Property(x => x.KundeId)
                .HasColumnName("kKunde")
                .IsRequired()
                .HasColumnType("int");
                
            // Text columns from here on follow one pattern: optional, non-Unicode varchar, with
            // HasMaxLength giving the limit EF validates against. A longer string fails validation
            // on SaveChanges before anything reaches the database.
            Property(x => x.KundenNr)
                .HasColumnName("cKundenNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);
                
            Property(x => x.Firma)
                .HasColumnName("cFirma")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(128);
                
            Property(x => x.Anrede)
                .HasColumnName("cAnrede")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);
                
            Property(x => x.Titel)
                .HasColumnName("cTitel")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);
                
            Property(x => x.Vorname)
                .HasColumnName("cVorname")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
                
            Property(x => x.Name)
                .HasColumnName("cName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
                
            Property(x => x.Strasse)
                .HasColumnName("cStrasse")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
                
            Property(x => x.Plz)
                .HasColumnName("cPLZ")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(24);
                
            Property(x => x.Ort)
                .HasColumnName("cOrt")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
                
            Property(x => x.Land)
                .HasColumnName("cLand")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
                
            Property(x => x.Iso)
                .HasColumnName("cISO")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(5);
                
            Property(x => x.Tel)
                .HasColumnName("cTel")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);
                
            Property(x => x.Fax)
                .HasColumnName("cFax")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);
                
            Property(x => x.EMail)
                .HasColumnName("cEMail")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
                
            // Optional datetime, so the entity property is expected to be nullable. SQL datetime
            // holds values from the year 1753 on and rounds to steps of about 3 ms.
            Property(x => x.Erstellt)
                .HasColumnName("dErstellt")
                .IsOptional()
                .HasColumnType("datetime");
                
            Property(x => x.Mobil)
                .HasColumnName("cMobil")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);
                
            // Group and category ids are plain nullable int columns; no relationship to other
            // entities is configured for them here.
            Property(x => x.KundenGruppeId)
                .HasColumnName("kKundenGruppe")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.Bundesland)
                .HasColumnName("cBundesland")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
                
            Property(x => x.KundenKategorieId)
                .HasColumnName("kKundenKategorie")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.AdressZusatz)
                .HasColumnName("cAdressZusatz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
                
            Property(x => x.Zusatz)
                .HasColumnName("cZusatz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(60);
                
            Property(x => x.PostId)
                .HasColumnName("cPostID")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
                
            Property(x => x.Kategorie)
                .HasColumnName("cKategorie")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(128);
                
            Property(x => x.FulfillmentSupplierId)
                .HasColumnName("cFulfillmentSupplierId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);
                
            // LieferantId opens the run of required columns that, together with KundeId and
            // KundeFirmaId, make up the key.
            Property(x => x.LieferantId)
                .HasColumnName("kLieferant")
                .IsRequired()
                .HasColumnType("int");
                
            Property(x => x.StandardFirma)
                .HasColumnName("nStandardFirma")
                .IsRequired()
                .HasColumnType("int");
                
            Property(x => x.FulfillerEinstellungenId)
                .HasColumnName("kFulfillerEinstellungen")
                .IsRequired()
                .HasColumnType("int");
                
            Property(x => x.PrefixAbrechnung)
                .HasColumnName("cPrefixAbrechnung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(12);
                
            Property(x => x.SuffixAbrechnung)
                .HasColumnName("cSuffixAbrechnung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(12);
                
            // In EF6, tinyint maps to byte, so the entity property must be a byte for the model to
            // validate, and values are limited to 0–255. The same holds for KundeFirmaId below.
            Property(x => x.AbrechnungsZeitraum)
                .HasColumnName("nAbrechnungsZeitraum")
                .IsRequired()
                .HasColumnType("tinyint");
                
            Property(x => x.AbrechnungId)
                .HasColumnName("kAbrechnung")
                .IsRequired()
                .HasColumnType("int");
                
            // The three billing dates are required key members and are compared exactly. Rows that
            // differ only in one of these times are separate entities.
            Property(x => x.AbrechnungInitial)
                .HasColumnName("dAbrechnungInitial")
                .IsRequired()
                .HasColumnType("datetime");
                
            Property(x => x.AbrechnungStart)
                .HasColumnName("dAbrechnungStart")
                .IsRequired()
                .HasColumnType("datetime");
                
            Property(x => x.AbrechnungEnde)
                .HasColumnName("dAbrechnungEnde")
                .IsRequired()
                .HasColumnType("datetime");
                
            // Nullable, and so kept out of the key, which holds only required columns.
            Property(x => x.BestandserfassungModus)
                .HasColumnName("nBestandserfassungModus")
                .IsOptional()
                .HasColumnType("int");
                
            // Last of the ten key members; it is a required tinyint like AbrechnungsZeitraum.
            Property(x => x.KundeFirmaId)
                .HasColumnName("kKundeFirma")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
