/*
 * Maps the customer entity DbeS_KundeView onto the view vKunde for Entity Framework 6, in schema
 * "DbeS" unless the caller names another. The parameterless constructor chains into the schema
 * constructor, which does all the work. That constructor sets the schema-qualified view name,
 * defines a composite key, and then binds each property to its column with SQL type, nullability
 * and size. An instance has an effect only once it is added to a DbModelBuilder's configurations
 * before the model is built.
 */
using System.Data.Entity.ModelConfiguration.Conventions;
// ReSharper disable UnusedMember.Global
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using Entities;

    /// <summary>
    /// Model configuration class for the database view "DbeS.vKunde".
    /// </summary>
    public class DbeS_KundeViewConfiguration : EntityTypeConfiguration<DbeS_KundeView>
    {
        /// <summary>
        /// Keeps the default schema in one place; code that needs another schema passes it to the
        /// other constructor instead.
        /// </summary>
        public DbeS_KundeViewConfiguration() : this("DbeS")
        {
        }

        public DbeS_KundeViewConfiguration(string schema)
        {
            // The name is built by plain concatenation, so schema "X" yields "X.vKunde"; only the
            // schema part can be chosen from outside.
            ToTable(schema + ".vKunde");
            // A view has no primary key, so the key is made of exactly the eight columns marked
            // required below; EF treats rows with equal values in all eight as one entity, so such
            // rows come back as a single tracked instance.
            HasKey(x => new { x.KundeId, x.Rabatt, x.Mahnstopp, x.Mahnrhythmus, x.FirmaId, x.Vertreter, x.Skonto, x.SkontoInTagen, });

            // Marked store-generated, so EF does not send this value on insert and reads it back
            // afterwards.
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.InetKundeId).HasColumnName(@"kInetKunde").IsOptional().HasColumnType("int");
            Property(x => x.KundenKategorieId).HasColumnName(@"kKundenKategorie").IsOptional().HasColumnType("int");
            Property(x => x.KundenNr).HasColumnName(@"cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            // Precision 25 with scale 13 leaves 12 digits before the point, e.g. up to
            // 999999999999.9999999999999; Provision and Skonto use the same shape.
            Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // A fixed-length, non-Unicode char(1) column, so the property holds at most one
            // character; Sperre and KassenKunde are mapped the same way.
            Property(x => x.Newsletter).HasColumnName(@"cNewsletter").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.EbayName).HasColumnName(@"cEbayName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BuyerId).HasColumnName(@"kBuyer").IsOptional().HasColumnType("int");
            Property(x => x.Geburtstag).HasColumnName(@"cGeburtstag").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Www).HasColumnName(@"cWWW").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sperre).HasColumnName(@"cSperre").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsOptional().HasColumnType("int");
            Property(x => x.Zahlungsziel).HasColumnName(@"nZahlungsziel").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsOptional().HasColumnType("int");
            Property(x => x.Herkunft).HasColumnName(@"cHerkunft").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KassenKunde).HasColumnName(@"cKassenKunde").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.HrNr).HasColumnName(@"cHRNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ZahlungsartId).HasColumnName(@"kZahlungsart").IsOptional().HasColumnType("int");
            Property(x => x.Debitorennr).HasColumnName(@"nDebitorennr").IsOptional().HasColumnType("int");
            Property(x => x.SteuerNr).HasColumnName(@"cSteuerNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kreditlimit).HasColumnName(@"nKreditlimit").IsOptional().HasColumnType("int");
            Property(x => x.KundenDrucktextId).HasColumnName(@"kKundenDrucktext").IsOptional().HasColumnType("int");
            // tinyint maps to a byte, so values range from 0 to 255; FirmaId and Vertreter share
            // this type.
            Property(x => x.Mahnstopp).HasColumnName(@"nMahnstopp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Mahnrhythmus).HasColumnName(@"nMahnrhythmus").IsRequired().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("tinyint");
            Property(x => x.Provision).HasColumnName(@"fProvision").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Vertreter).HasColumnName(@"nVertreter").IsRequired().HasColumnType("tinyint");
            Property(x => x.Skonto).HasColumnName(@"fSkonto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.SkontoInTagen).HasColumnName(@"nSkontoInTagen").IsRequired().HasColumnType("int");
        }
    }
}
