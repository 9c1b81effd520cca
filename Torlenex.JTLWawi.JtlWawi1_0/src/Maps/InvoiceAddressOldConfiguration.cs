/*
 * Maps InvoiceAddressOld onto dbo.tRechnungsadresse by default. The schema constructor sets a
 * two-part key of AdressId and ZuHaenden and maps KundeId as an optional int. Every other property
 * maps to an optional nvarchar column with its own length limit. No relationships or row version
 * are configured in this constructor.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // tRechnungsadresse
    public partial class InvoiceAddressOldConfiguration : EntityTypeConfiguration<InvoiceAddressOld>
    {
        public InvoiceAddressOldConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The table name is plain string concatenation, so a null schema would give
        /// ".tRechnungsadresse".
        /// </summary>
        public InvoiceAddressOldConfiguration(string schema)
        {
            ToTable(schema + ".tRechnungsadresse");
            // The key spans AdressId and ZuHaenden, so two rows may share an AdressId if their
            // ZuHaenden differ. For example, (10, "a") and (10, "b") are tracked as separate
            // entities, while loading the same pair twice yields one tracked instance.
            HasKey(x => new { x.AdressId, x.ZuHaenden });

            // Properties
            Property(x => x.AdressId)
                .HasColumnName(@"kRechnungsadresse")
                .HasColumnType("int")
                .IsRequired();

            // KundeId is a plain optional int; this mapping configures no navigation to a
            // customer.
            Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .HasColumnType("int")
                .IsOptional();

            // From here on, each text column is an optional nvarchar with its own maximum. The
            // limits range from 5 characters for Iso to 255 for fields such as Vorname, Name,
            // Strasse and Ort.
            Property(x => x.Firma)
                .HasColumnName(@"cFirma")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(128);

            Property(x => x.Anrede)
                .HasColumnName(@"cAnrede")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(30);

            Property(x => x.Titel)
                .HasColumnName(@"cTitel")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(64);

            Property(x => x.Vorname)
                .HasColumnName(@"cVorname")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(255);

            Property(x => x.Name)
                .HasColumnName(@"cName")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(255);

            Property(x => x.Strasse)
                .HasColumnName(@"cStrasse")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(255);

            // Plz is stored as text of up to 24 characters, so leading zeros are kept.
            Property(x => x.Plz)
                .HasColumnName(@"cPLZ")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(24);

            Property(x => x.Ort)
                .HasColumnName(@"cOrt")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(255);

            Property(x => x.Land)
                .HasColumnName(@"cLand")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(255);

            Property(x => x.Tel)
                .HasColumnName(@"cTel")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(30);

            Property(x => x.Zusatz)
                .HasColumnName(@"cZusatz")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(60);

            Property(x => x.AdressZusatz)
                .HasColumnName(@"cAdressZusatz")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(255);

            Property(x => x.PostId)
                .HasColumnName(@"cPostID")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(255);

            Property(x => x.Mobil)
                .HasColumnName(@"cMobil")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(30);

            Property(x => x.Mail)
                .HasColumnName(@"cMail")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(255);

            Property(x => x.Fax)
                .HasColumnName(@"cFax")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(30);

            Property(x => x.Bundesland)
                .HasColumnName(@"cBundesland")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(255);

            Property(x => x.Iso)
                .HasColumnName(@"cISO")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(5);

            Property(x => x.KundenNr)
                .HasColumnName(@"cKundenNr")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(30);

            // ZuHaenden is the only required, non-Unicode column here: varchar(1), one character
            // at most. Because it is part of the key, it cannot be changed on a tracked entity; a
            // different value means a different row.
            Property(x => x.ZuHaenden)
                .HasColumnName(@"cZHaenden")
                .HasColumnType("varchar")
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(1);
        }
    }
}
