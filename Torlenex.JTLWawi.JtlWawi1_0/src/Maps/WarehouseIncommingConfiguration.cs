/*
 * Entity Framework 6 fluent mapping that binds the WarehouseIncomming entity to the
 * tWarenLagerEingang table under a chosen schema. The constructor maps each property to its column
 * with type, nullability and size, then calls InitializePartial. InitializePartial declares the
 * foreign-key navigations and then calls InitializeRearrangementAndReturns for the last two. Every
 * relationship is one-directional: WithMany() is given no collection, so the related entities get
 * no back-reference to these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WarehouseIncommingConfiguration : EntityTypeConfiguration<Entities.WarehouseIncomming>
    {
        /// <summary>
        /// Delegates to the schema overload with "dbo", so the table resolves to
        /// dbo.tWarenLagerEingang.
        /// </summary>
        public WarehouseIncommingConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot, so passing "wh" maps the entity to
        /// wh.tWarenLagerEingang.
        /// </summary>
        public WarehouseIncommingConfiguration(string schema)
        {
            ToTable(schema + ".tWarenLagerEingang");
            HasKey(x => x.WarenLagerEingangId);

            // The key is an identity column. The database assigns the value on insert, EF leaves
            // it out of the INSERT and reads it back after SaveChanges.
            Property(x => x.WarenLagerEingangId).HasColumnName("kWarenLagerEingang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsRequired().HasColumnType("int");
            Property(x => x.LieferantenBestellungPosId).HasColumnName("kLieferantenBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // Quantities and prices use decimal(25,13), which allows 12 digits before the point
            // and 13 after it.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.EkEinzel).HasColumnName("fEKEinzel").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LieferscheinNr).HasColumnName("cLieferscheinNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ChargenNr).HasColumnName("cChargenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName("dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.GeliefertAm).HasColumnName("dGeliefertAM").IsOptional().HasColumnType("datetime");
            Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.GutschriftPosId).HasColumnName("kGutschriftPos").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerAusgangId).HasColumnName("kWarenLagerAusgang").IsOptional().HasColumnType("int");
            Property(x => x.LhmId).HasColumnName("kLHM").IsOptional().HasColumnType("int");
            Property(x => x.AnzahlAktuell).HasColumnName("fAnzahlAktuell").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AnzahlReserviertPickpos).HasColumnName("fAnzahlReserviertPickpos").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.SessionId).HasColumnName("kSessionID").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerEingangUrsprungId).HasColumnName("kWarenLagerEingang_Ursprung").IsOptional().HasColumnType("int");
            Property(x => x.BuchungsArtId).HasColumnName("kBuchungsart").IsRequired().HasColumnType("int");
            Property(x => x.BestellPosUmlagerungId).HasColumnName("kBestellPosUmlagerung").IsOptional().HasColumnType("int");
            Property(x => x.RmRetourePosId).HasColumnName("kRMRetourePos").IsOptional().HasColumnType("int");
            // This is a tinyint column, so its stored values range from 0 to 255.
            Property(x => x.GldBerechnungMitEingangsrechnung).HasColumnName("nGLDBerechnungMitEingangsrechnung").IsRequired().HasColumnType("tinyint");
            // IsRowVersion makes this timestamp a concurrency token. Updates and deletes put the
            // originally read value in their WHERE clause, and a mismatch raises
            // DbUpdateConcurrencyException. Because it is Computed, EF never writes it and
            // refreshes it after each save.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.AusgebuchtAm).HasColumnName("dAusgebuchtAm").IsOptional().HasColumnType("datetime");
            // nGesperrt is a nullable bit, so it can hold true, false or null.
            Property(x => x.Gesperrt).HasColumnName("nGesperrt").IsOptional().HasColumnType("bit");
            // Relationships are declared after the scalar columns, and each foreign key names a
            // property mapped above.
            InitializePartial();
        }

        private void InitializePartial()
        {
            // Required navigations pair with the IsRequired int keys above, and optional
            // navigations pair with the IsOptional ones.
            HasRequired(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);
            HasRequired(x => x.Artikel).WithMany().HasForeignKey(x => x.ArtikelId);
            HasRequired(x => x.BuchungsArt).WithMany().HasForeignKey(x => x.BuchungsArtId);
            HasOptional(x => x.GutschriftPos).WithMany().HasForeignKey(x => x.GutschriftPosId);
            HasOptional(x => x.LieferantenBestellungsPos).WithMany().HasForeignKey(x => x.LieferantenBestellungPosId);
            // Optional link to the outgoing record through the kWarenLagerAusgang column mapped above.
            HasOptional(x => x.WarenLagerAusgang).WithMany().HasForeignKey(x => x.WarenLagerAusgangId);
            // Ursprung is a self-reference: it points to another row of this same table through
            // kWarenLagerEingang_Ursprung.
            HasOptional(x => x.Ursprung).WithMany().HasForeignKey(x => x.WarenLagerEingangUrsprungId);
            HasOptional(x => x.Lhm).WithMany().HasForeignKey(x => x.LhmId);
            HasOptional(x => x.Session).WithMany().HasForeignKey(x => x.SessionId);
            HasRequired(x => x.WarenLagerPlatz).WithMany().HasForeignKey(x => x.WarenLagerPlatzId);
            InitializeRearrangementAndReturns();
        }

        /// <summary>
        /// Private and called only from InitializePartial, so these two optional links are
        /// configured only when the schema constructor runs.
        /// </summary>
        private void InitializeRearrangementAndReturns()
        {
            HasOptional(x => x.OrderPositionRearrangement).WithMany().HasForeignKey(x => x.BestellPosUmlagerungId);
            HasOptional(x => x.ReturnsPosition).WithMany().HasForeignKey(x => x.RmRetourePosId);
        }
    }
}
