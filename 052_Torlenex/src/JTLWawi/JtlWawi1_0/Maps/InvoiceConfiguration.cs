/*
 * Maps the Invoice entity onto the tRechnung table for Entity Framework 6. The parameterless
 * constructor fixes the schema to dbo and passes it to the schema constructor. That constructor
 * sets the table, the key, column names, SQL types and nullability, and an optional link to User.
 * It calls InitializePartial last. Nothing here runs queries; the settings take effect when this
 * configuration is added to a model builder and the model is built.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // tRechnung
    public partial class InvoiceConfiguration : EntityTypeConfiguration<Invoice>
    {
        public InvoiceConfiguration()
            : this("dbo")
        {
        }

        public InvoiceConfiguration(string schema)
        {
            // The table name is built by plain concatenation, so schema "dbo" gives
            // "dbo.tRechnung", which Entity Framework splits at the dot into schema and table.
            ToTable(schema + ".tRechnung");
            // No generated option is set for this single integer key, so Entity Framework's
            // convention treats kRechnung as filled by the database on insert.
            HasKey(x => x.RechnungsId);

            // Properties
            Property(x => x.BestellungId)
                .HasColumnName(@"tBestellung_kBestellung")
                .HasColumnType("int")
                .IsOptional();

            Property(x => x.RechnungsId)
                .HasColumnName(@"kRechnung")
                .HasColumnType("int")
                .IsRequired();

            // Optional, so the column is nullable; it is the foreign key of the User relationship
            // set below, which has no inverse collection, and null means no linked user.
            Property(x => x.BenutzerId)
                .HasColumnName(@"tBenutzer_kBenutzer")
                .HasColumnType("int")
                .IsOptional();

            Property(x => x.KundeId)
                .HasColumnName(@"tKunde_kKunde")
                .HasColumnType("int")
                .IsOptional();

            Property(x => x.RechnungsNr)
                .HasColumnName(@"cRechnungsNr")
                .HasColumnType("nvarchar")
                .IsRequired()
                .HasMaxLength(50);

            Property(x => x.Bezahlt)
                .HasColumnName(@"cBezahlt")
                .HasColumnType("charbool")
                .IsRequired();

            Property(x => x.Erstellt)
                .HasColumnName(@"dErstellt")
                .HasColumnType("datetime")
                .IsRequired();

            Property(x => x.nZahlungsziel)
                .HasColumnName(@"nZahlungsziel")
                .HasColumnType("int")
                .IsOptional();

            // Non-Unicode and capped at one character, so the column is varchar(1).
            Property(x => x.Status)
                .HasColumnName(@"cStatus")
                .HasColumnType("varchar")
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(1);

            Property(x => x.Erloeskonto)
                .HasColumnName(@"cErloeskonto")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(10);

            Property(x => x.FirmaId)
                .HasColumnName(@"kFirma")
                .HasColumnType("int")
                .IsRequired();

            Property(x => x.InkassoStatus)
                .HasColumnName(@"nInkassoStatus")
                .HasColumnType("int")
                .IsRequired();

            Property(x => x.Emailversandt)
                .HasColumnName(@"dEmailversandt")
                .HasColumnType("datetime")
                .IsOptional();

            Property(x => x.Druckdatum)
                .HasColumnName(@"dDruckdatum")
                .HasColumnType("datetime")
                .IsOptional();

            Property(x => x.Mahnstopp)
                .HasColumnName(@"nMahnstop")
                .HasColumnType("bit")
                .IsRequired();

            // Relationships
            this.HasOptional(x => x.User)
                .WithMany()
                .HasForeignKey(c => c.BenutzerId);
            // Called after every setting above, so a partial implementation can add to them or
            // override them.
            InitializePartial();
        }
        /// <summary>
        /// Declared without a body; if no other part of the class implements it, the call above
        /// does nothing.
        /// </summary>
        partial void InitializePartial();
    }
}
