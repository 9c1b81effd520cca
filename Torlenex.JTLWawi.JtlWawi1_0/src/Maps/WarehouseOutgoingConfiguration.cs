/*
 * Maps the WarehouseOutgoing entity to the tWarenLagerAusgang table for Entity Framework 6, giving
 * each property its column, SQL type and nullability and wiring five foreign keys. The
 * parameterless constructor delegates to the schema constructor, which ends by calling
 * InitializePartial so another part of the class can extend the mapping.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WarehouseOutgoing
    public partial class WarehouseOutgoingConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseOutgoing>
    {
        /// <summary>
        /// Uses the dbo schema, so the table resolves to dbo.tWarenLagerAusgang.
        /// </summary>
        public WarehouseOutgoingConfiguration()
            : this("dbo")
        {
        }
 
        public WarehouseOutgoingConfiguration(string schema)
        {
            ToTable(schema + ".tWarenLagerAusgang");
            HasKey(x => x.WarenLagerAusgangId);

            Property(x => x.WarenLagerEingangId).HasColumnName("kWarenLagerEingang").IsRequired().HasColumnType("int");
            Property(x => x.LieferscheinPosId).HasColumnName("kLieferscheinPos").IsOptional().HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point, so quantities must stay below 10^12.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // Identity key: the database assigns it on insert and Entity Framework reads it back
            // after saving.
            Property(x => x.WarenLagerAusgangId).HasColumnName("kWarenLagerAusgang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.BuchungsArtId).HasColumnName("kBuchungsart").IsRequired().HasColumnType("int");
            // Row-version token: its original value goes into the WHERE clause of updates and
            // deletes, so a row changed in the meantime makes saving throw a concurrency
            // exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.SessionId).HasColumnName("kSessionID").IsOptional().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.WarenLagerEingang).WithMany().HasForeignKey(c => c.WarenLagerEingangId);
            // Optional relationships map to nullable keys, and WithMany() without an argument
            // leaves the related entities with no collection pointing back.
            HasOptional(a => a.Benutzer).WithMany().HasForeignKey(c => c.BenutzerId);
            HasRequired(a => a.Artikel).WithMany().HasForeignKey(c => c.ArtikelId);
            HasRequired(a => a.BuchungsArt).WithMany().HasForeignKey(c => c.BuchungsArtId);
            HasOptional(a => a.LieferscheinPos).WithMany().HasForeignKey(c => c.LieferscheinPosId);
            InitializePartial();
        }

        partial void InitializePartial();
    }

}
