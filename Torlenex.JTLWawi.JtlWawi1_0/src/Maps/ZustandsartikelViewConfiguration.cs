/*
 * Maps the ZustandsartikelView entity onto the database view vZustandsartikel for Entity Framework
 * 6 code-first model building. The parameterless constructor fixes the schema to dbo and chains to
 * the schema constructor. That constructor names the view, declares a composite key, then sets
 * each property's column name, nullability and SQL type. A view exposes no primary key EF can
 * discover, so the key is built from the columns marked required below. If a property's required
 * flag changes, the key list must change with it.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Each fluent call in the constructors records mapping settings on the EntityTypeConfiguration
    /// base. They only take effect once this configuration is registered with a model builder.
    /// </summary>
    public class ZustandsartikelViewConfiguration : EntityTypeConfiguration<ZustandsartikelView>
    {
        /// <summary>
        /// Passing no schema is the same as passing "dbo", so the entity maps to
        /// dbo.vZustandsartikel.
        /// </summary>
        public ZustandsartikelViewConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is not checked. Because C# concatenation treats null as empty, both null and
        /// "" yield ".vZustandsartikel".
        /// </summary>
        public ZustandsartikelViewConfiguration(string schema)
        {
            // EF treats the view like a table, so any inserts, updates or deletes it generates for
            // tracked rows also target this name. For example, schema "sales" gives
            // "sales.vZustandsartikel".
            ToTable(schema + ".vZustandsartikel");
            // The key lists all 49 required properties and no optional one. EF resolves identity
            // by key, so two rows equal in every listed column come back as the same object even
            // if they differ in optional columns such as Anmerkung or Barcode. The order of the
            // anonymous type sets the key column order. Changing any key property on a tracked
            // instance makes EF throw when it detects changes.
            this.HasKey(r => new { r.AusgangsArtikel, r.ArtikelId, r.ArtNr, r.VkNetto, r.Uvp, r.Preisliste, r.Aktiv, r.Lagerbestand, r.Mindestbestellmaenge, r.Inet, r.Gewicht, r.Neu, r.LagerAktiv, r.LagerKleinerNull, r.Midestbestand, r.EkNetto, r.EbayPreis, r.LagerVariation, r.Packeinheit, r.VpeWert, r.SteuerklasseId, r.ArtGewicht, r.EigenschaftKombiId, r.VaterArtikelId, r.IstVater, r.Abnahmeintervall, r.StuecklisteId, r.WarengruppeId, r.Mhd, r.Charge, r.NichtBestellbar, r.AmazonVk, r.Puffer, r.ProzentualePreisStaffelAktiv, r.SeriennummernVerfolgung, r.MassMenge, r.GrundpreisMenge, r.Breite, r.Hoehe, r.Laenge, r.LetzterEk1, r.ZulaufVerfuegbarMenge, r.EbayAbgleich, r.ZustandId, r.SonderTyp, r.Rowversion, r.NichtRabattfaehig, r.IstTeilmengenArtikel, r.Seriennummernstatus });

            
            
            // Properties
            this.Property(x => x.AusgangsArtikel)
                .HasColumnName(@"AusgangsArtikel")
                .IsRequired()
                .HasColumnType("int");
                
            // Property names differ from the view's column names, and HasColumnName bridges them.
            // Renaming a property therefore changes no SQL, but renaming a column string must
            // match the view exactly.
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
                
            // The length of 100 is checked by EF validation on SaveChanges when validation is on.
            // A 101-character ArtNr is rejected before any SQL is sent.
            this.Property(x => x.ArtNr)
                .HasColumnName(@"cArtNr")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
                
            // decimal(25,13) keeps 13 digits after the point and 25 − 13 = 12 before it. So
            // 123456789012.1234567890123 fits, while a thirteenth integer digit overflows the
            // column.
            this.Property(x => x.VkNetto)
                .HasColumnName(@"fVKNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Uses the same decimal(25,13) as the other money columns, so prices compare and sum
            // without scale conversion.
            this.Property(x => x.Uvp)
                .HasColumnName(@"fUVP")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // No maximum length is set, so EF validation does not limit this text. It is nullable
            // and stays out of the key.
            this.Property(x => x.Anmerkung)
                .HasColumnName(@"cAnmerkung")
                .IsOptional()
                .HasColumnType("nvarchar");
                
            // A fixed-length, non-Unicode char(1) holds one single-byte character.
            // IsUnicode(false) makes EF send varchar parameters, which avoids an nvarchar-to-char
            // conversion when filtering on this column.
            this.Property(x => x.Preisliste)
                .HasColumnName(@"cPreisliste")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // A required one-character flag. Its value takes part in entity identity through the
            // key.
            this.Property(x => x.Aktiv)
                .HasColumnName(@"cAktiv")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // Stock is decimal rather than int, so fractional quantities with up to 13 decimal
            // places can be represented.
            this.Property(x => x.Lagerbestand)
                .HasColumnName(@"nLagerbestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Required decimal, key member, same 25/13 scale as the stock column it is usually
            // compared with.
            this.Property(x => x.Mindestbestellmaenge)
                .HasColumnName(@"nMindestbestellmaenge")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // An optional barcode of up to 255 characters. It is excluded from the key, so rows
            // differing only here merge into one instance.
            this.Property(x => x.Barcode)
                .HasColumnName(@"cBarcode")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // This is the same char(1) shape as Inet below, but optional and outside the key. A
            // null here does not affect identity.
            this.Property(x => x.TopArtikel)
                .HasColumnName(@"cTopArtikel")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // Required char(1) flag and key member.
            this.Property(x => x.Inet)
                .HasColumnName(@"cInet")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // Optional counterpart to the Inet flag. It is nullable and not part of the key.
            this.Property(x => x.DelInet)
                .HasColumnName(@"cDelInet")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // One of two weight columns. ArtGewicht further down maps to a separate column of the
            // same type.
            this.Property(x => x.Gewicht)
                .HasColumnName(@"fGewicht")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Required char(1) flag in the key.
            this.Property(x => x.Neu)
                .HasColumnName(@"cNeu")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // Optional char(1) flag. It carries a null when the view yields none.
            this.Property(x => x.LagerArtikel)
                .HasColumnName(@"cLagerArtikel")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // Optional char(1) flag outside the key.
            this.Property(x => x.Teilbar)
                .HasColumnName(@"cTeilbar")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // Required char(1) flag in the key, unlike the optional LagerArtikel flag above.
            this.Property(x => x.LagerAktiv)
                .HasColumnName(@"cLagerAktiv")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // Required char(1) flag in the key.
            this.Property(x => x.LagerKleinerNull)
                .HasColumnName(@"cLagerKleinerNull")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // The property name mirrors the column name nMidestbestand as spelled in the view.
            // Changing either spelling breaks the mapping.
            this.Property(x => x.Midestbestand)
                .HasColumnName(@"nMidestbestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Required decimal(25,13) and key member.
            this.Property(x => x.EkNetto)
                .HasColumnName(@"fEKNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Required decimal(25,13) and key member.
            this.Property(x => x.EbayPreis)
                .HasColumnName(@"fEbayPreis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Required char(1) flag in the key.
            this.Property(x => x.LagerVariation)
                .HasColumnName(@"cLagerVariation")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
                
            // tinyint holds 0 to 255. The column is optional, so null is possible.
            this.Property(x => x.Delete)
                .HasColumnName(@"nDelete")
                .IsOptional()
                .HasColumnType("tinyint");
                
            // SQL datetime starts at 1753-01-01. Writing an unset DateTime, which defaults to
            // DateTime.MinValue, fails with an out-of-range error, whereas null is accepted.
            this.Property(x => x.Mod)
                .HasColumnName(@"dMod")
                .IsOptional()
                .HasColumnType("datetime");
                
            // Required decimal(25,13) and key member.
            this.Property(x => x.Packeinheit)
                .HasColumnName(@"fPackeinheit")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // A tinyint marker, separate from the required decimal VpeWert that follows.
            this.Property(x => x.Vpe)
                .HasColumnName(@"nVPE")
                .IsOptional()
                .HasColumnType("tinyint");
                
            // Required decimal(25,13) and key member.
            this.Property(x => x.VpeWert)
                .HasColumnName(@"fVPEWert")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Optional text capped at 255 characters by validation.
            this.Property(x => x.Suchbegriffe)
                .HasColumnName(@"cSuchbegriffe")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // Capped at 20 characters, so longer values fail EF validation on save.
            this.Property(x => x.Taric)
                .HasColumnName(@"cTaric")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);
                
            // Optional text capped at 64 characters.
            this.Property(x => x.Herkunftsland)
                .HasColumnName(@"cHerkunftsland")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);
                
            // Required int in the key. No relationship is configured, so it is a plain scalar and
            // any join must be written in the query.
            this.Property(x => x.SteuerklasseId)
                .HasColumnName(@"kSteuerklasse")
                .IsRequired()
                .HasColumnType("int");
                
            // Optional datetime. The SQL datetime range rule described for dMod applies here too.
            this.Property(x => x.Erstelldatum)
                .HasColumnName(@"dErstelldatum")
                .IsOptional()
                .HasColumnType("datetime");
                
            // Optional datetime with the same range limits.
            this.Property(x => x.Erscheinungsdatum)
                .HasColumnName(@"dErscheinungsdatum")
                .IsOptional()
                .HasColumnType("datetime");
                
            // An optional int, and nullable. Ordering on it places nulls according to SQL Server
            // rules.
            this.Property(x => x.Sort)
                .HasColumnName(@"nSort")
                .IsOptional()
                .HasColumnType("int");
                
            // Optional int id with no navigation configured.
            this.Property(x => x.VersandklasseId)
                .HasColumnName(@"kVersandklasse")
                .IsOptional()
                .HasColumnType("int");
                
            // The second weight column, required and in the key, independent of Gewicht.
            this.Property(x => x.ArtGewicht)
                .HasColumnName(@"fArtGewicht")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Optional text capped at 255 characters.
            this.Property(x => x.Han)
                .HasColumnName(@"cHAN")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // Optional text capped at 255 characters.
            this.Property(x => x.Serie)
                .HasColumnName(@"cSerie")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // Optional text capped at 255 characters.
            this.Property(x => x.Isbn)
                .HasColumnName(@"cISBN")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // Optional text capped at 255 characters.
            this.Property(x => x.UnNummer)
                .HasColumnName(@"cUNNummer")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // Optional text capped at 255 characters.
            this.Property(x => x.Gefahrnr)
                .HasColumnName(@"cGefahrnr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // Optional text capped at 255 characters.
            this.Property(x => x.Asin)
                .HasColumnName(@"cASIN")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // Required int in the key. Like VaterArtikelId, it is mapped only as a scalar and not
            // as a relationship.
            this.Property(x => x.EigenschaftKombiId)
                .HasColumnName(@"kEigenschaftKombi")
                .IsRequired()
                .HasColumnType("int");
                
            // Required int in the key. No self-reference is configured, so parent rows must be
            // looked up explicitly.
            this.Property(x => x.VaterArtikelId)
                .HasColumnName(@"kVaterArtikel")
                .IsRequired()
                .HasColumnType("int");
                
            // A required tinyint in the key, 0 to 255.
            this.Property(x => x.IstVater)
                .HasColumnName(@"nIstVater")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // The optional tinyint counterpart kept outside the key.
            this.Property(x => x.IstMindestbestand)
                .HasColumnName(@"nIstMindestbestand")
                .IsOptional()
                .HasColumnType("tinyint");
                
            // Required decimal(25,13) and key member.
            this.Property(x => x.Abnahmeintervall)
                .HasColumnName(@"fAbnahmeintervall")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Required int id in the key.
            this.Property(x => x.StuecklisteId)
                .HasColumnName(@"kStueckliste")
                .IsRequired()
                .HasColumnType("int");
                
            // Optional text capped at 255 characters.
            this.Property(x => x.Upc)
                .HasColumnName(@"cUPC")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // Required int id in the key.
            this.Property(x => x.WarengruppeId)
                .HasColumnName(@"kWarengruppe")
                .IsRequired()
                .HasColumnType("int");
                
            // Optional text capped at 255 characters.
            this.Property(x => x.Epid)
                .HasColumnName(@"cEPID")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
                
            // Required tinyint in the key.
            this.Property(x => x.Mhd)
                .HasColumnName(@"nMHD")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // Required tinyint in the key.
            this.Property(x => x.Charge)
                .HasColumnName(@"nCharge")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // Required tinyint in the key.
            this.Property(x => x.NichtBestellbar)
                .HasColumnName(@"nNichtBestellbar")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // Required decimal(25,13) and key member.
            this.Property(x => x.AmazonVk)
                .HasColumnName(@"fAmazonVK")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // An optional tinyint beside the required int Puffer that follows. Only Puffer takes
            // part in identity.
            this.Property(x => x.PufferTyp)
                .HasColumnName(@"nPufferTyp")
                .IsOptional()
                .HasColumnType("tinyint");
                
            // Required int in the key.
            this.Property(x => x.Puffer)
                .HasColumnName(@"nPuffer")
                .IsRequired()
                .HasColumnType("int");
                
            // Required tinyint in the key.
            this.Property(x => x.ProzentualePreisStaffelAktiv)
                .HasColumnName(@"nProzentualePreisStaffelAktiv")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // Required tinyint in the key. It maps to a different column from nSeriennummernstatus
            // at the end.
            this.Property(x => x.SeriennummernVerfolgung)
                .HasColumnName(@"nSeriennummernVerfolgung")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // Optional int id. No relationship is configured.
            this.Property(x => x.HerstellerId)
                .HasColumnName(@"kHersteller")
                .IsOptional()
                .HasColumnType("int");
                
            // Optional int id.
            this.Property(x => x.LieferStatusId)
                .HasColumnName(@"kLieferStatus")
                .IsOptional()
                .HasColumnType("int");
                
            // Optional int id, paired with the required MassMenge below.
            this.Property(x => x.MassEinheitId)
                .HasColumnName(@"kMassEinheit")
                .IsOptional()
                .HasColumnType("int");
                
            // Required decimal(25,13) in the key.
            this.Property(x => x.MassMenge)
                .HasColumnName(@"fMassMenge")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Optional int id, paired with the required GrundpreisMenge below.
            this.Property(x => x.GrundPreisEinheitId)
                .HasColumnName(@"kGrundPreisEinheit")
                .IsOptional()
                .HasColumnType("int");
                
            // Required decimal(25,13) in the key.
            this.Property(x => x.GrundpreisMenge)
                .HasColumnName(@"fGrundpreisMenge")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Required decimal(25,13) in the key. The three dimension columns share one scale.
            this.Property(x => x.Breite)
                .HasColumnName(@"fBreite")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Required decimal(25,13) in the key.
            this.Property(x => x.Hoehe)
                .HasColumnName(@"fHoehe")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Required decimal(25,13) in the key.
            this.Property(x => x.Laenge)
                .HasColumnName(@"fLaenge")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Optional int id.
            this.Property(x => x.VpeEinheitId)
                .HasColumnName(@"kVPEEinheit")
                .IsOptional()
                .HasColumnType("int");
                
            // Optional int, and nullable.
            this.Property(x => x.LiefertageWennAusverkauft)
                .HasColumnName(@"nLiefertageWennAusverkauft")
                .IsOptional()
                .HasColumnType("int");
                
            // Optional int id.
            this.Property(x => x.VerkaufsEinheitId)
                .HasColumnName(@"kVerkaufsEinheit")
                .IsOptional()
                .HasColumnType("int");
                
            // An optional datetime paired with the required decimal ZulaufVerfuegbarMenge further
            // down.
            this.Property(x => x.ZulaufVerfuegbarAm)
                .HasColumnName(@"dZulaufVerfuegbarAm")
                .IsOptional()
                .HasColumnType("datetime");
                
            // Optional tinyint.
            this.Property(x => x.AutomatischeLiefertageberechnung)
                .HasColumnName(@"nAutomatischeLiefertageberechnung")
                .IsOptional()
                .HasColumnType("tinyint");
                
            // Optional int.
            this.Property(x => x.Bearbeitungszeit)
                .HasColumnName(@"nBearbeitungszeit")
                .IsOptional()
                .HasColumnType("int");
                
            // Maps the decimal column fLetzterEK. The date column dLetzterEK, which shares the
            // same stem, is mapped separately to LetzterEk below.
            this.Property(x => x.LetzterEk1)
                .HasColumnName(@"fLetzterEK")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // The datetime column dLetzterEK. Do not confuse it with the decimal LetzterEk1 above.
            this.Property(x => x.LetzterEk)
                .HasColumnName(@"dLetzterEK")
                .IsOptional()
                .HasColumnType("datetime");
                
            // Optional int id.
            this.Property(x => x.BenutzerLetzteAenderungId)
                .HasColumnName(@"kBenutzerLetzteAenderung")
                .IsOptional()
                .HasColumnType("int");
                
            // Required decimal(25,13) in the key.
            this.Property(x => x.ZulaufVerfuegbarMenge)
                .HasColumnName(@"nZulaufVerfuegbarMenge")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
                
            // Optional datetime.
            this.Property(x => x.NeuImSortiment)
                .HasColumnName(@"dNeuImSortiment")
                .IsOptional()
                .HasColumnType("datetime");
                
            // Required tinyint in the key.
            this.Property(x => x.EbayAbgleich)
                .HasColumnName(@"nEbayAbgleich")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // Required int in the key.
            this.Property(x => x.ZustandId)
                .HasColumnName(@"kZustand")
                .IsRequired()
                .HasColumnType("int");
                
            // Optional text capped at 50 characters.
            this.Property(x => x.AmazonFnsku)
                .HasColumnName(@"cAmazonFNSKU")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
                
            // Optional text capped at 50 characters.
            this.Property(x => x.Jfsku)
                .HasColumnName(@"cJfsku")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
                
            // Required tinyint in the key.
            this.Property(x => x.SonderTyp)
                .HasColumnName(@"nSonderTyp")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // A SQL Server timestamp is an 8-byte value the database sets. IsRowVersion makes it a
            // concurrency token that EF adds to the WHERE clause of updates and deletes. Computed
            // means EF reads it back and never writes it. It is also part of the key.
            this.Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
                
            // Required tinyint in the key.
            this.Property(x => x.NichtRabattfaehig)
                .HasColumnName(@"nNichtRabattfaehig")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // Unbounded optional text, like Anmerkung, not in the key.
            this.Property(x => x.LabelNamen)
                .HasColumnName(@"cLabelNamen")
                .IsOptional()
                .HasColumnType("nvarchar");
                
            // Optional int id.
            this.Property(x => x.DefinitionId)
                .HasColumnName(@"kDefinition")
                .IsOptional()
                .HasColumnType("int");
                
            // Required tinyint in the key.
            this.Property(x => x.IstTeilmengenArtikel)
                .HasColumnName(@"nIstTeilmengenArtikel")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // Last key member. Like every tinyint here it holds 0 to 255.
            this.Property(x => x.Seriennummernstatus)
                .HasColumnName(@"nSeriennummernstatus")
                .IsRequired()
                .HasColumnType("tinyint");
       
        }
    }
}
