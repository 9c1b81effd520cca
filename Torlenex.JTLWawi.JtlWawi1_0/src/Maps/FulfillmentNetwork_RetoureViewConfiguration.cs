/*
 * Maps the return entity onto vRetoure in the given schema, which defaults to
 * "FulfillmentNetwork". It covers ids, the return number, the creation date, comments, a contact
 * address block and fulfillment fields. The constructor sets the table first, then a seven-column
 * key, and then one column mapping for each property with its name, SQL type, nullability and
 * length.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_RetoureViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_RetoureView>
    {
        public FulfillmentNetwork_RetoureViewConfiguration()
            : this("FulfillmentNetwork")
        {

        }

        public FulfillmentNetwork_RetoureViewConfiguration(string schema)
        {
            ToTable(schema + ".vRetoure");
            // The key spans seven columns, and each of them is mapped as required below, so none
            // can be null. EF identifies a row by all seven values together. Two rows that match
            // in these seven but differ in address or comment columns would therefore map to one
            // entity. The order of members in the anonymous type sets the key column order.
            this.HasKey(x => new { x.RmRetoureId, x.RmStatusId, x.RetoureNr, x.Erstellt, x.Herkunft, x.StatusTyp, x.Fulfillment });

            // kRMRetoure has no Identity option here, unlike the label id in the return-label
            // mapping.
            Property(x => x.RmRetoureId).HasColumnName(@"kRMRetoure").IsRequired().HasColumnType("int");
            Property(x => x.RmStatusId).HasColumnName(@"kRMStatus").IsRequired().HasColumnType("int");
            // cRetoureNr is the only required string in this mapping. Because it is part of the
            // key, it must be non-null and at most 255 characters.
            Property(x => x.RetoureNr).HasColumnName(@"cRetoureNr").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            // From here on, the address fields are optional non-Unicode varchar columns, each with
            // its own max length. For example, cAnrede, cTel, cMobil and cFax allow 30, cPLZ
            // allows 24 and cISO allows 5. EF validation rejects longer values before saving.
            Property(x => x.Ansprechpartner).HasColumnName(@"cAnsprechpartner").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            // cKommentarExtern and cKommentarIntern set no max length, so the model puts no limit
            // on them.
            Property(x => x.KommentarExtern).HasColumnName(@"cKommentarExtern").IsOptional().HasColumnType("varchar").IsUnicode(false);
            Property(x => x.FfnReturnId).HasColumnName(@"cFfnReturnId").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.ExternalNumber).HasColumnName(@"cExternalNumber").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(128);
            Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(30);
            Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(24);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(30);
            Property(x => x.Zusatz).HasColumnName(@"cZusatz").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(60);
            Property(x => x.AdressZusatz).HasColumnName(@"cAdressZusatz").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.PostId).HasColumnName(@"cPostID").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(30);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(30);
            Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(5);
            // nHerkunft, nStatusTyp and nFulfillment are required tinyint key columns, each
            // holding 0 to 255.
            Property(x => x.Herkunft).HasColumnName(@"nHerkunft").IsRequired().HasColumnType("tinyint");
            Property(x => x.KommentarIntern).HasColumnName(@"cKommentarIntern").IsOptional().HasColumnType("varchar").IsUnicode(false);
            Property(x => x.StatusTyp).HasColumnName(@"nStatusTyp").IsRequired().HasColumnType("tinyint");
            // cFfnWarehouseId is capped at 50 characters and cLieferantID at 64, the same cap as
            // LieferantId in the return-info mapping.
            Property(x => x.FfnWarehouseId).HasColumnName(@"cFfnWarehouseId").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            Property(x => x.Fulfillment).HasColumnName(@"nFulfillment").IsRequired().HasColumnType("tinyint");
            Property(x => x.LieferantId).HasColumnName(@"cLieferantID").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
        }
    }
}
