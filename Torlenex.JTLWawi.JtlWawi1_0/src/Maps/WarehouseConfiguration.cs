/*
 * Maps the Warehouse entity onto the tWarenLager table for Entity Framework 6 through its fluent
 * configuration API. The constructor binds the table name, the primary key and each scalar
 * property to its column, type, nullability and length. It then calls InitializePartial, which
 * sets up relationships to user, company and warehouse-option records and keeps the source and
 * target warehouse navigations out of the model. InitializeAdditional runs last from
 * InitializePartial.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Warehouse
    public class WarehouseConfiguration : EntityTypeConfiguration<Warehouse>
    {
        /// <summary>
        /// Uses "dbo" as the default schema, so the table resolves to dbo.tWarenLager.
        /// </summary>
        public WarehouseConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot, so "lager" gives "lager.tWarenLager";
        /// a null or empty schema gives ".tWarenLager" with a leading dot.
        /// </summary>
        public WarehouseConfiguration(string schema)
        {
            ToTable(schema + ".tWarenLager");
            // The key is the single column kWarenLager, and the Identity option on it means the
            // database assigns the value on insert and EF writes it back to the entity after
            // SaveChanges.
            HasKey(x => x.WarenLagerId);

            Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // IsOptional makes the column nullable, and the max length fixes its size, so this
            // column becomes nvarchar(255).
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kuerzel).HasColumnName("cKuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LagerTyp).HasColumnName("cLagerTyp").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
            Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AnsprechpartnerAnrede).HasColumnName("cAnsprechpartnerAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AnsprechpartnerVorname).HasColumnName("cAnsprechpartnerVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AnsprechpartnerName).HasColumnName("cAnsprechpartnerName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AnsprechpartnerTel).HasColumnName("cAnsprechpartnerTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AnsprechpartnerFax).HasColumnName("cAnsprechpartnerFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AnsprechpartnerEMail).HasColumnName("cAnsprechpartnerEMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AnsprechpartnerAbteilung).HasColumnName("cAnsprechpartnerAbteilung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // The nullable company and user IDs serve as the foreign-key properties for the Firma
            // and User relationships configured in InitializePartial.
            Property(x => x.FirmaId).HasColumnName("kFirma").IsOptional().HasColumnType("int");
            Property(x => x.UserId).HasColumnName("kUser").IsOptional().HasColumnType("int");
            // The tinyint column needs a byte-compatible CLR property, and IsRequired means it
            // cannot hold NULL.
            Property(x => x.Fulfillment).HasColumnName("nFulfillment").IsRequired().HasColumnType("tinyint");
            Property(x => x.LagerplatzVerwaltung).HasColumnName("nLagerplatzVerwaltung").IsRequired().HasColumnType("intbool");
            Property(x => x.AuslieferungsPrioritaet).HasColumnName("nAuslieferungsPrio").IsOptional().HasColumnType("int");
            Property(x => x.PackStationAktiv).HasColumnName("nPackStationAktiv").IsRequired().HasColumnType("intbool");
            // Each of the five dimension groups has the same shape: a name, a one-character
            // separator, a length stored as tinyint (so 0 to 255), and a type code.
            Property(x => x.Dimension1Name).HasColumnName("cDimension1Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Dimension1Trennzeichen).HasColumnName("cDimension1Trennzeichen").IsOptional().HasColumnType("nvarchar").HasMaxLength(1);
            Property(x => x.Dimension1Laenge).HasColumnName("nDimension1Laenge").IsOptional().HasColumnType("tinyint");
            Property(x => x.Dimension1Typ).HasColumnName("nDimension1Typ").IsOptional().HasColumnType("tinyint");
            Property(x => x.Dimension2Name).HasColumnName("cDimension2Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Dimension2Trennzeichen).HasColumnName("cDimension2Trennzeichen").IsOptional().HasColumnType("nvarchar").HasMaxLength(1);
            Property(x => x.Dimension2Laenge).HasColumnName("nDimension2Laenge").IsOptional().HasColumnType("tinyint");
            Property(x => x.Dimension2Typ).HasColumnName("nDimension2Typ").IsOptional().HasColumnType("tinyint");
            Property(x => x.Dimension3Name).HasColumnName("cDimension3Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Dimension3Trennzeichen).HasColumnName("cDimension3Trennzeichen").IsOptional().HasColumnType("nvarchar").HasMaxLength(1);
            Property(x => x.Dimension3Laenge).HasColumnName("nDimension3Laenge").IsOptional().HasColumnType("tinyint");
            Property(x => x.Dimension3Typ).HasColumnName("nDimension3Typ").IsOptional().HasColumnType("tinyint");
            Property(x => x.Dimension4Name).HasColumnName("cDimension4Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Dimension4Trennzeichen).HasColumnName("cDimension4Trennzeichen").IsOptional().HasColumnType("nvarchar").HasMaxLength(1);
            Property(x => x.Dimension4Laenge).HasColumnName("nDimension4Laenge").IsOptional().HasColumnType("tinyint");
            Property(x => x.Dimension4Typ).HasColumnName("nDimension4Typ").IsOptional().HasColumnType("tinyint");
            Property(x => x.Dimension5Name).HasColumnName("cDimension5Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Dimension5Trennzeichen).HasColumnName("cDimension5Trennzeichen").IsOptional().HasColumnType("nvarchar").HasMaxLength(1);
            Property(x => x.Dimension5Laenge).HasColumnName("nDimension5Laenge").IsOptional().HasColumnType("tinyint");
            Property(x => x.Dimension5Typ).HasColumnName("nDimension5Typ").IsOptional().HasColumnType("tinyint");
            Property(x => x.EmpfaengerFirma).HasColumnName("cEmpfaengerFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // These IDs are mapped only as plain nullable ints, because their navigation
            // properties are ignored in InitializePartial; EF therefore builds no relationship for
            // them, and any related warehouse has to be looked up by ID.
            Property(x => x.QuellLagerId).HasColumnName("kQuellLager").IsOptional().HasColumnType("int");
            Property(x => x.ZielLagerId).HasColumnName("kZielLager").IsOptional().HasColumnType("int");
            Property(x => x.Active).HasColumnName("nAktiv").IsRequired().HasColumnType("intbool");
            Property(x => x.FfnWarehouseId).HasColumnName("cFfnWarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // Marks the column as a concurrency token that the database recomputes on every write.
            // EF puts the loaded value into the WHERE clause of UPDATE and DELETE, so if another
            // writer has changed the row, no rows match and DbUpdateConcurrencyException is
            // thrown.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.Adresszusatz).HasColumnName("cAdresszusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            // Relationship setup runs after all scalar columns are mapped, within the same
            // constructor call.
            InitializePartial();
        }

        /// <summary>
        /// Configures User and Firma as optional many-to-one links keyed by UserId and FirmaId;
        /// many warehouses can share one user or company, and neither side has a collection back to
        /// the warehouses.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasOptional(a => a.User)
                .WithMany()
                .HasForeignKey(x => x.UserId);
            HasOptional(a => a.Firma)
                .WithMany()
                .HasForeignKey(x => x.FirmaId);
            // Sets up a one-to-zero-or-one link in which the options entity cannot exist without
            // its warehouse. MapKey puts a kWarenLager column on the options side, so the link
            // uses an independent association with no foreign-key property exposed on
            // WarenlagerOptionen.
            HasOptional(a => a.WarenlagerOptionen)
                .WithRequired(x => x.WarenLager)
                .Map(x => x.MapKey("kWarenLager"));

            // Ignored properties are not part of the model, so EF never loads or saves QuellLager
            // or ZielLager; they stay null unless code assigns them.
            Ignore(x => x.QuellLager);
            Ignore(x => x.ZielLager);

            InitializeAdditional();
        }

        private void InitializeAdditional()
        {
        }
    }
}
