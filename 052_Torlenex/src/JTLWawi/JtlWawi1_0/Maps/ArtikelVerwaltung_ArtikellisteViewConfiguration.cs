/*
 * Maps the ArtikelVerwaltung_ArtikellisteView entity for Entity Framework 6 onto the database
 * object named by a schema prefix plus ".vArtikelliste". For every property it records the column
 * name, SQL type, nullability and size. All of the work happens in the constructor, so the mapping
 * takes effect only when an instance is registered with the model builder; nothing here runs a
 * query. The parameterless constructor supplies a default schema and delegates to the
 * schema-taking one. That constructor calls ToTable, then HasKey, then one fluent Property chain
 * for each mapped member, and each chain's facets must agree with the real column, or reading rows
 * will fail.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    /// <summary>
    /// Derives from EF6's EntityTypeConfiguration, so every base call records a mapping for the
    /// entity type and does not touch data. The entity must expose a public property for each
    /// lambda used here, so renaming a property breaks compilation of this class until the matching
    /// lambda is changed too.
    /// </summary>
    public class ArtikelVerwaltung_ArtikellisteViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView> {
        /// <summary>
        /// Fixes the schema to ArtikelVerwaltung, so the mapped name becomes
        /// ArtikelVerwaltung.vArtikelliste. The body is empty because all configuration happens in
        /// the chained constructor.
        /// </summary>
        public ArtikelVerwaltung_ArtikellisteViewConfiguration() : this("ArtikelVerwaltung") {
        }
        /// <summary>
        /// Takes the schema prefix so the same mapping can target another schema; for example,
        /// passing dbo maps the entity to dbo.vArtikelliste. The argument is used only to build the
        /// name passed to ToTable.
        /// </summary>
        public ArtikelVerwaltung_ArtikellisteViewConfiguration(string schema) {
            // Joins the schema, a dot and the object name into one dotted name, which EF6 splits
            // at the dot into schema and object name. string.Concat turns a null schema into an
            // empty string, so null and "" both yield ".vArtikelliste".
            base.ToTable(string.Concat(schema, ".vArtikelliste"));
            // Declares a composite key of 48 properties, which are exactly the ones configured
            // IsRequired in the chains that follow; every IsOptional property is left out. EF6
            // identifies rows by the whole tuple. In tracking queries, two rows that are equal in
            // all 48 values materialize as one entity instance, and a row whose value changes in
            // any of these columns counts as a different entity. Adding or removing a required
            // property without changing this list breaks that correspondence.
            base.HasKey(x => new {
                x.ArtikelId, x.StuecklisteId, x.VaterArtikelId, x.ArtikelForKategorieArtikelId, x.Artikelnummer, x.Sortiernummer,
                x.Breite, x.Hoehe, x.Laenge, x.EinkaufspreisDurchschnittNetto, x.EinkaufspreisLetzerEinkauf, x.VerkaufspreisNetto,
                x.Uvp, x.Zustand, x.ZustandName, x.PreisAmazon, x.PreisEbay, x.Sonderpreis, x.Versandgewicht, x.Gewicht,
                x.BestandGesamt, x.BestandEigen, x.BestandImZulauf, x.BestandAufEinkaufsliste, x.BestandInAuftraegen, x.BestandVerfuegbar,
                x.MindestAbnahmemenge, x.Abnahmeintervall, x.BestandInAmazonAngeboten, x.Lagerfuehrungaktiv, x.IstAufPreisliste, x.IstAktiv,
                x.IstNeu, x.IstUeberverkaufMoeglich, x.IstBestandInVariationen, x.IstVarkombiVater, x.IstVarkombikind, x.IstMhd,
                x.IstCharge, x.IstFuerBestellvorschlagGesperrt, x.ShopAktiv, x.KeinBestellvorgang, x.ZustandSprache, x.ReserviertGesamt,
                x.Puffer, x.SeriennummernVerfolgung, x.LagerbestandInVariationen, x.Midestbestand
            });
            // Each Property call names the member through a lambda, and HasColumnName binds it to
            // the column text exactly as the database returns it, so the C# name can differ, as
            // with kArtikel and ArtikelId. The explicit Expression cast only pins which overload
            // is chosen. For value types the generic argument is the underlying type, int here.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.ArtikelId)).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // This int property is non-nullable in C#, so IsRequired restates what the type
            // already forces; a NULL in kStueckliste could not be materialized into it.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.StuecklisteId)).HasColumnName("kStueckliste").IsRequired().HasColumnType("int");
            // kVaterArtikel is a key member, so a row with a different value here is a different
            // entity even when kArtikel matches.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.VaterArtikelId)).HasColumnName("kVaterArtikel").IsRequired().HasColumnType("int");
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.ArtikelForKategorieArtikelId)).HasColumnName("kArtikelForKategorieArtikel").IsRequired().HasColumnType("int");
            // Artikelnummer is the first string in the key. IsRequired makes EF treat a null value
            // as invalid, and HasMaxLength records the nvarchar length of 100. The length is
            // wrapped in Nullable<int> because HasMaxLength takes an int?, where null would leave
            // no length set.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Artikelnummer)).HasColumnName("Artikelnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(100));
            // Sortiernummer is a required int and a key member, so it adds to each row's identity
            // in the same way as the id columns.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.Sortiernummer)).HasColumnName("Sortiernummer").IsRequired().HasColumnType("int");
            // Optional strings map to nullable nvarchar columns and stay out of the key.
            // Artikelname and most text columns declare 255 characters, while a few use 64, 20 or
            // 50.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Artikelname)).HasColumnName("Artikelname").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Einheit)).HasColumnName("Einheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Ean)).HasColumnName("EAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // Herkunftsland is capped at 64 characters instead of the 255 used by its neighbours.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Herkunftsland)).HasColumnName("Herkunftsland").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(64));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.UnnUmmer)).HasColumnName("UNNUmmer").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // Han reads from cHAN: the column name carries a prefix that the property name drops,
            // as the c-prefixed char flags further down also do.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Han)).HasColumnName("cHAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Gefahrennummer)).HasColumnName("Gefahrennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Isbn)).HasColumnName("ISBN").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Asin)).HasColumnName("ASIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // TaricCode is limited to 20 characters, the smallest string length in this mapping
            // apart from the char(1) flags.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.TaricCode)).HasColumnName("TaricCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(20));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Upc)).HasColumnName("UPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Hersteller)).HasColumnName("Hersteller").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Lieferstatus)).HasColumnName("Lieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // Dimensions use decimal(25,13): 25 digits in total with 13 after the point, which
            // leaves 12 before it. The largest magnitude is therefore just under 10^12, for
            // example 999999999999.9999999999999, a width that System.Decimal holds without loss.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.Breite)).HasColumnName("Breite").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.Hoehe)).HasColumnName("Hoehe").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.Laenge)).HasColumnName("Laenge").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // datetime columns map to DateTime? with IsOptional, so a NULL Erstelldatum arrives as
            // null rather than as DateTime.MinValue.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<System.DateTime>>>)(x => x.Erstelldatum)).HasColumnName("Erstelldatum").IsOptional().HasColumnType("datetime");
            // Bearbeitungsdatum follows the same optional datetime mapping as Erstelldatum.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<System.DateTime>>>)(x => x.Bearbeitungsdatum)).HasColumnName("Bearbeitungsdatum").IsOptional().HasColumnType("datetime");
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Bearbeiter)).HasColumnName("Bearbeiter").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // Both purchase-price columns are required decimal(25,13) values and key members, so a
            // change in either price gives the row a different key.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.EinkaufspreisDurchschnittNetto)).HasColumnName("EinkaufspreisDurchschnittNetto").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.EinkaufspreisLetzerEinkauf)).HasColumnName("EinkaufspreisLetzerEinkauf").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // DatumLetzerEinkauf is nullable, unlike the EinkaufspreisLetzerEinkauf column beside
            // it, which is required and part of the key.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<System.DateTime>>>)(x => x.DatumLetzerEinkauf)).HasColumnName("DatumLetzerEinkauf").IsOptional().HasColumnType("datetime");
            // VerkaufspreisNetto is a required decimal key member, while VerkaufspreisBrutto
            // further down is an optional decimal(38,13) outside the key.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.VerkaufspreisNetto)).HasColumnName("VerkaufspreisNetto").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // Labels has an nvarchar type with no HasMaxLength call, so no length limit is
            // declared for it. Anmerkung, Beschreibung, Kurzbeschreibung and MetaDescription are
            // mapped the same way.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Labels)).HasColumnName("Labels").IsOptional().HasColumnType("nvarchar");
            // The UVP column is read into Uvp; only the casing differs, and HasColumnName links
            // the two.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.Uvp)).HasColumnName("UVP").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // The lower-case column gewinn uses decimal(26,13), which leaves 13 digits before the
            // point, one more than the 25,13 price columns. It is nullable, so a row can carry a
            // VerkaufspreisNetto with no gewinn value.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<decimal>>>)(x => x.Gewinn)).HasColumnName("gewinn").IsOptional().HasColumnType("decimal").HasPrecision((byte)26, (byte)13);
            // Zustand is an int key member, while ZustandName on the next property is a required
            // nvarchar(50); both are in the key, as is ZustandSprache further down.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.Zustand)).HasColumnName("Zustand").IsRequired().HasColumnType("int");
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.ZustandName)).HasColumnName("ZustandName").IsRequired().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(50));
            // GewinnInProzent is numeric(38,8), which allows 30 digits before the point and 8
            // after. System.Decimal carries only 28 to 29 significant digits, so a stored value
            // longer than that would not fit this decimal? property.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<decimal>>>)(x => x.GewinnInProzent)).HasColumnName("GewinnInProzent").IsOptional().HasColumnType("numeric").HasPrecision((byte)38, (byte)8);
            // PreisAmazon and PreisEbay are required decimal(25,13) key members, stored like the
            // other price columns.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.PreisAmazon)).HasColumnName("PreisAmazon").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.PreisEbay)).HasColumnName("PreisEbay").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // Sonderpreis is an int rather than a decimal like its neighbours, so its values are
            // read as whole numbers; it is also a required key member.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.Sonderpreis)).HasColumnName("Sonderpreis").IsRequired().HasColumnType("int");
            // GrundpreisWert is the only nullable decimal(25,13) column; every other 25,13 column
            // in this mapping is required and part of the key.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<decimal>>>)(x => x.GrundpreisWert)).HasColumnName("GrundpreisWert").IsOptional().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // Grundpreiseinheit and Masseinheit are optional nvarchar(255) strings, and this
            // mapping enforces no link between them and GrundpreisWert.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Grundpreiseinheit)).HasColumnName("Grundpreiseinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Masseinheit)).HasColumnName("Masseinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // Versandgewicht and Gewicht are separate required weights, both key members with the
            // 25,13 precision.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.Versandgewicht)).HasColumnName("Versandgewicht").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.Gewicht)).HasColumnName("Gewicht").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // Stock quantities are decimals rather than integers, so fractional amounts such as
            // 2.5 can be represented. All six Bestand columns are required and part of the key.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.BestandGesamt)).HasColumnName("BestandGesamt").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.BestandEigen)).HasColumnName("BestandEigen").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.BestandImZulauf)).HasColumnName("BestandImZulauf").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.BestandAufEinkaufsliste)).HasColumnName("BestandAufEinkaufsliste").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.BestandInAuftraegen)).HasColumnName("BestandInAuftraegen").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // BestandVerfuegbar is read exactly as stored; this mapping computes nothing from the
            // other Bestand columns.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.BestandVerfuegbar)).HasColumnName("BestandVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // MindestAbnahmemenge and Abnahmeintervall share the 25,13 decimal format and are both
            // key members.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.MindestAbnahmemenge)).HasColumnName("MindestAbnahmemenge").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.Abnahmeintervall)).HasColumnName("Abnahmeintervall").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // BestandInAmazonAngeboten is an int, unlike the decimal stock columns, so it holds
            // whole quantities only.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.BestandInAmazonAngeboten)).HasColumnName("BestandInAmazonAngeboten").IsRequired().HasColumnType("int");
            // Flag columns of this shape are char(1): IsFixedLength, IsUnicode(false) and the char
            // type together give a fixed, one-character, non-Unicode column, read into a string of
            // length one. The property is a string rather than a bool, so any meaning of the
            // character is left to the code that reads it. IsRequired makes null invalid.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Lagerfuehrungaktiv)).HasColumnName("cLagerfuehrungaktiv").IsRequired().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.IstAufPreisliste)).HasColumnName("cIstAufPreisliste").IsRequired().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.IstAktiv)).HasColumnName("cIstAktiv").IsRequired().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            // IstTopArtikel has the same char(1) shape but is IsOptional, so it may be null and is
            // not in the key.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.IstTopArtikel)).HasColumnName("cIstTopArtikel").IsOptional().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.IstNeu)).HasColumnName("cIstNeu").IsRequired().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            // IstStueckliste maps a bit column to bool?. The generic argument is bool while the
            // lambda returns bool?, which selects the overload for nullable value types.
            base.Property<bool>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<bool>>>)(x => x.IstStueckliste)).HasColumnName("IstStueckliste").IsOptional().HasColumnType("bit");
            base.Property<bool>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<bool>>>)(x => x.IstStuecklistenkomponente)).HasColumnName("IstStuecklistenkomponente").IsOptional().HasColumnType("bit");
            // cIstSeriennummer and cIstStueckzahlteilbar are optional char(1) flags, so neither is
            // in the key; compare the required tinyint nSeriennummernVerfolgung near the end.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.IstSeriennummer)).HasColumnName("cIstSeriennummer").IsOptional().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.IstStueckzahlteilbar)).HasColumnName("cIstStueckzahlteilbar").IsOptional().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            // cIstUeberverkaufMoeglich and cIstBestandInVariationen are required char(1) flags, so
            // both are key members.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.IstUeberverkaufMoeglich)).HasColumnName("cIstUeberverkaufMoeglich").IsRequired().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.IstBestandInVariationen)).HasColumnName("cIstBestandInVariationen").IsRequired().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            // nIstVarkombiVater is a tinyint and so is mapped as a byte, while nIstVarkombikind on
            // the next property is an int. Each CLR type must match its column's SQL type, because
            // EF6 reads tinyint as byte and int as int and does not convert one into the other.
            base.Property<byte>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, byte>>)(x => x.IstVarkombiVater)).HasColumnName("nIstVarkombiVater").IsRequired().HasColumnType("tinyint");
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.IstVarkombikind)).HasColumnName("nIstVarkombikind").IsRequired().HasColumnType("int");
            // nHatMindestbestand is a nullable tinyint and stays out of the key, whereas the
            // required decimal nMidestbestand at the end is a key member.
            base.Property<byte>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<byte>>>)(x => x.HatMindestbestand)).HasColumnName("nHatMindestbestand").IsOptional().HasColumnType("tinyint");
            // These n-prefixed tinyint flags are required bytes and key members. The mapping does
            // not restrict them to 0 or 1, so any value from 0 to 255 is read as is.
            base.Property<byte>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, byte>>)(x => x.IstMhd)).HasColumnName("nIstMHD").IsRequired().HasColumnType("tinyint");
            base.Property<byte>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, byte>>)(x => x.IstCharge)).HasColumnName("nIstCharge").IsRequired().HasColumnType("tinyint");
            base.Property<byte>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, byte>>)(x => x.IstFuerBestellvorschlagGesperrt)).HasColumnName("nIstFuerBestellvorschlagGesperrt").IsRequired().HasColumnType("tinyint");
            // nShopAktiv is an int, not a tinyint like the neighbouring n-prefixed columns, so its
            // property must stay int.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.ShopAktiv)).HasColumnName("nShopAktiv").IsRequired().HasColumnType("int");
            // nVPE is an optional tinyint, so its byte? property can be null or any value from 0
            // to 255.
            base.Property<byte>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<byte>>>)(x => x.Vpe)).HasColumnName("nVPE").IsOptional().HasColumnType("tinyint");
            // EBayBestand and VerkaufspreisBrutto use decimal(38,13), which allows 25 digits
            // before the point. Both are optional and stay out of the key. As with
            // GewinnInProzent, a stored value longer than System.Decimal's 28 to 29 significant
            // digits would not fit the property.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<decimal>>>)(x => x.EBayBestand)).HasColumnName("EBayBestand").IsOptional().HasColumnType("decimal").HasPrecision((byte)38, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<decimal>>>)(x => x.VerkaufspreisBrutto)).HasColumnName("VerkaufspreisBrutto").IsOptional().HasColumnType("decimal").HasPrecision((byte)38, (byte)13);
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Anmerkung)).HasColumnName("Anmerkung").IsOptional().HasColumnType("nvarchar");
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Lieferant)).HasColumnName("Lieferant").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // nBeschaffungszeitAutomatisch is an optional tinyint and BeschaffungszeitManuell an
            // optional int, so their properties have different types, byte? and int?, and neither
            // is in the key.
            base.Property<byte>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<byte>>>)(x => x.BeschaffungszeitAutomatisch)).HasColumnName("nBeschaffungszeitAutomatisch").IsOptional().HasColumnType("tinyint");
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<int>>>)(x => x.BeschaffungszeitManuell)).HasColumnName("BeschaffungszeitManuell").IsOptional().HasColumnType("int");
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Beschreibung)).HasColumnName("Beschreibung").IsOptional().HasColumnType("nvarchar");
            // ErscheintAm is another optional datetime, read as DateTime? like Erstelldatum.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<System.DateTime>>>)(x => x.ErscheintAm)).HasColumnName("ErscheintAm").IsOptional().HasColumnType("datetime");
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Kurzbeschreibung)).HasColumnName("Kurzbeschreibung").IsOptional().HasColumnType("nvarchar");
            // KeinBestellvorgang is a required tinyint and a key member, even though its column
            // name lacks the n prefix that every other tinyint column in this mapping carries.
            base.Property<byte>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, byte>>)(x => x.KeinBestellvorgang)).HasColumnName("KeinBestellvorgang").IsRequired().HasColumnType("tinyint");
            // Serie, Steuerklasse and Warengruppe are optional nvarchar(255) texts outside the
            // key.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Serie)).HasColumnName("Serie").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Steuerklasse)).HasColumnName("Steuerklasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Warengruppe)).HasColumnName("Warengruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // ZusaetzlicheBearbeitungszeit is an optional int, so a missing value arrives as null
            // rather than zero.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<int>>>)(x => x.ZusaetzlicheBearbeitungszeit)).HasColumnName("ZusaetzlicheBearbeitungszeit").IsOptional().HasColumnType("int");
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Versandklasse)).HasColumnName("Versandklasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // JTLFPID is an optional nvarchar(255) read into Jtlfpid; only the C# casing differs
            // from the column name.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.Jtlfpid)).HasColumnName("JTLFPID").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // FfnAktiv and FfnEigen are nullable bit columns mapped to bool?, selected through the
            // same nullable-struct overload as IstStueckliste.
            base.Property<bool>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<bool>>>)(x => x.FfnAktiv)).HasColumnName("FfnAktiv").IsOptional().HasColumnType("bit");
            base.Property<bool>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, System.Nullable<bool>>>)(x => x.FfnEigen)).HasColumnName("FfnEigen").IsOptional().HasColumnType("bit");
            // ZustandSprache is a required int and a key member, alongside Zustand and
            // ZustandName.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.ZustandSprache)).HasColumnName("ZustandSprache").IsRequired().HasColumnType("int");
            // ReserviertGesamt is a required 25,13 decimal and part of the key, like the Bestand
            // columns.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.ReserviertGesamt)).HasColumnName("ReserviertGesamt").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
            // AmazonFNSKU is capped at 50 characters, the same limit as ZustandName.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.AmazonFnsku)).HasColumnName("AmazonFNSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(50));
            // Puffer is a required int key member. Like the other numeric columns, it has no range
            // enforced by this mapping, so negative values are read unchanged.
            base.Property<int>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, int>>)(x => x.Puffer)).HasColumnName("Puffer").IsRequired().HasColumnType("int");
            // nSeriennummernVerfolgung is a required tinyint key member, unlike the optional
            // char(1) cIstSeriennummer.
            base.Property<byte>((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, byte>>)(x => x.SeriennummernVerfolgung)).HasColumnName("nSeriennummernVerfolgung").IsRequired().HasColumnType("tinyint");
            // MetaDescription has no declared length, whereas TitleTag and MetaKeywords on the
            // next two properties are limited to 255 characters.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.MetaDescription)).HasColumnName("MetaDescription").IsOptional().HasColumnType("nvarchar");
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.TitleTag)).HasColumnName("TitleTag").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.MetaKeywords)).HasColumnName("MetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(new System.Nullable<int>(255));
            // cLagerbestandInVariationen is a required char(1) flag and a key member, mapped the
            // same way as cIstBestandInVariationen.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, string>>)(x => x.LagerbestandInVariationen)).HasColumnName("cLagerbestandInVariationen").IsRequired().IsFixedLength().IsUnicode(new System.Nullable<bool>(false)).HasColumnType("char").HasMaxLength(new System.Nullable<int>(1));
            // nMidestbestand is a decimal(25,13) column despite its n prefix, and it is the last
            // of the 48 key members. If it is renamed or made optional, the HasKey list must
            // change in step.
            base.Property((System.Linq.Expressions.Expression<System.Func<Torlenex.JTLWawi.JtlWawi1_0.Entities.ArtikelVerwaltung_ArtikellisteView, decimal>>)(x => x.Midestbestand)).HasColumnName("nMidestbestand").IsRequired().HasColumnType("decimal").HasPrecision((byte)25, (byte)13);
        }
    }
}
