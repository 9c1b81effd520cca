/*
 * Maps the Invoice entity onto the tRechnung table for Entity Framework 6. The constructor picks
 * the schema, sets the key and binds each property to its column with type, nullability and
 * length. Only after all of that does it call InitializePartial, which adds the optional link to
 * User. The parameterless constructor supplies the dbo schema.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class InvoiceConfiguration : EntityTypeConfiguration<Invoice>
    {
        /// <summary>
        /// Passing "dbo" makes ToTable receive "dbo.tRechnung", which EF splits into schema dbo and
        /// table tRechnung.
        /// </summary>
        public InvoiceConfiguration() : this("dbo")
        {
        }

        public InvoiceConfiguration(string schema)
        {
            ToTable(schema + ".tRechnung");
            HasKey(x => new {x.RechnungsId});

            Property(x => x.BestellungId).HasColumnName(@"tBestellung_kBestellung").IsOptional().HasColumnType("int");
            // No generated option is set, so EF's convention treats this single int key as an
            // identity column: the database assigns it on insert and EF reads it back into the
            // entity.
            Property(x => x.RechnungsId).HasColumnName(@"kRechnung").IsRequired().HasColumnType("int");
            // Optional in the column mapping and in the User relationship set up in
            // InitializePartial, so an invoice may exist without a user.
            Property(x => x.BenutzerId).HasColumnName(@"tBenutzer_kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName(@"tKunde_kKunde").IsOptional().HasColumnType("int");
            // Required plus a length of 50 means EF validation rejects a null or a 51-character
            // number at SaveChanges, before any SQL is sent.
            Property(x => x.RechnungsNr).HasColumnName(@"cRechnungsNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Bezahlt).HasColumnName(@"cBezahlt").IsRequired().HasColumnType("charbool");
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.nZahlungsziel).HasColumnName(@"nZahlungsziel").IsOptional().HasColumnType("int");
            Property(x => x.Status).HasColumnName(@"cStatus").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1);
            Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
            Property(x => x.InkassoStatus).HasColumnName(@"nInkassoStatus").IsRequired().HasColumnType("int");
            Property(x => x.Emailversandt).HasColumnName(@"dEmailversandt").IsOptional().HasColumnType("datetime");
            Property(x => x.Druckdatum).HasColumnName(@"dDruckdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Mahnstopp).HasColumnName(@"nMahnstop").IsRequired().HasColumnType("bit");

            InitializePartial();
        }

        /// <summary>
        /// Runs after every column mapping, so BenutzerId is already configured as an optional int
        /// when it becomes the foreign key. WithMany() takes no navigation, so the relationship can
        /// be followed only from the invoice side.
        /// </summary>
        private void InitializePartial()
        {
            //( *Invoice_User )
            HasOptional(a => a.User).WithMany().HasForeignKey(c => c.BenutzerId);
        }
    }
}
