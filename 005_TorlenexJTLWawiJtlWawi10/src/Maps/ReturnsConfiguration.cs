/*
 * Maps the ReturnsLabel... wait
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // RuecksendungsVerwaltung   

    // tRMRetoure
    public class ReturnsConfiguration : EntityTypeConfiguration<Returns>
    {
        /// <summary>
        /// Defers to the schema constructor with "dbo", so the table resolves to dbo.tRMRetoure.
        /// </summary>
        public ReturnsConfiguration()
            : this("dbo")
        {
        }

        public ReturnsConfiguration(string schema)
        {
            // The schema is joined with a dot and not checked, so passing "archiv" maps to
            // archiv.tRMRetoure.
            ToTable(schema + ".tRMRetoure");
            // kRMRetoure is an identity column, so the database assigns the key on insert and EF
            // reads it back after SaveChanges.
            HasKey(x => x.RmRetoureId);

            // Properties
            Property(x => x.RmRetoureId)
                .HasColumnName("kRMRetoure")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // kRMStatus, kKunde and kBenutzer are the foreign keys of required relationships set
            // up in InitializePartial, so each needs a real id before saving.
            Property(x => x.RmStatusId)
                .HasColumnName("kRMStatus")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.KundeId)
                .HasColumnName("kKunde")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.BenutzerId)
                .HasColumnName("kBenutzer")
                .IsRequired()
                .HasColumnType("int");

            // The varchar columns are non-Unicode, so EF sends their parameters as varchar. With
            // HasMaxLength(255), EF validation rejects longer strings at SaveChanges.
            Property(x => x.RetoureNr)
                .HasColumnName("cRetoureNr")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Ansprechpartner)
                .HasColumnName("cAnsprechpartner")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Erstellt)
                .HasColumnName("dErstellt")
                .IsRequired()
                .HasColumnType("datetime");

            // Unlike the 255-character fields, no maximum length is set for the comment columns,
            // so EF does no length check on them.
            Property(x => x.KommentarExtern)
                .HasColumnName("cKommentarExtern")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");

            Property(x => x.RmRetoureAbholAdresseId)
                .HasColumnName("kRMRetoureAbholAdresse")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.WarenlagerId)
                .HasColumnName("kWarenlager")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.FirmaId)
                .HasColumnName("kFirma")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Herkunft)
                .HasColumnName("nHerkunft")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.KommentarIntern)
                .HasColumnName("cKommentarIntern")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");

            // Precision 28 with scale 14 allows 14 digits on each side of the decimal point, so
            // 12.5 is stored as 12.50000000000000.
            Property(x => x.KorrekturBetrag)
                .HasColumnName("fKorrekturBetrag")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.VersandkostenErstatten)
                .HasColumnName("nVersandkostenErstatten")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.KorrekturBetragKommentar)
                .HasColumnName("cKorrekturBetragKommentar")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar"); ;

            Property(x => x.BestellungUmtauschId)
                .HasColumnName("kBestellungUmtausch")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.GutschriftId)
                .HasColumnName("kGutschrift")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.BestellungId)
                .HasColumnName("kBestellung")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.FfnReturnId)
                .HasColumnName("cFfnReturnId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.ExternalNumber)
                .HasColumnName("cExternalNumber")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // The database changes this timestamp on every update. IsRowVersion makes EF put it in
            // the WHERE clause of updates and deletes. A row changed elsewhere since loading then
            // raises DbUpdateConcurrencyException instead of being overwritten.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// WithMany() with no argument means the related entity exposes no collection of returns.
        /// HasRequired matches the non-nullable keys and HasOptional the nullable ones, so a null
        /// GutschriftId just leaves CreditNote empty.
        /// </summary>
        private void InitializePartial()
        {
            HasRequired(x => x.Company)
                .WithMany()
                .HasForeignKey(x => x.FirmaId);

            HasRequired(x => x.User)
                .WithMany()
                .HasForeignKey(x => x.BenutzerId);

            HasRequired(x => x.Customer)
                .WithMany()
                .HasForeignKey(x => x.KundeId);

            HasOptional(x => x.CreditNote)
                .WithMany()
                .HasForeignKey(x => x.GutschriftId);

            HasOptional(x => x.Order)
                .WithMany()
                .HasForeignKey(x => x.BestellungId);

            HasOptional(x => x.OrderChange)
                .WithMany()
                .HasForeignKey(x => x.BestellungUmtauschId);

            HasOptional(x => x.Warehouse)
                .WithMany()
                .HasForeignKey(x => x.WarenlagerId);

            HasRequired(x => x.Status)
                .WithMany()
                .HasForeignKey(x => x.RmStatusId);

            HasRequired(x => x.PickupAddress)
                .WithMany()
                .HasForeignKey(x => x.RmRetoureAbholAdresseId);
        }

    }
}
