/*
 * Maps the EMailEinstellung entity onto the tEMailEinstellung table for Entity Framework 6, fixing
 * each property's column name, SQL type, length and whether it may be null. Both constructors end
 * in the same mapping; the parameterless one just supplies the "dbo" schema. The mapping covers
 * one identity key, SMTP connection fields, signature-portal, signature-command and S/MIME fields,
 * an optional token key and a rowversion. When the configuration is added to a model builder, EF
 * uses these facets to build its SQL and, with DbContext validation on, to check values before
 * SaveChanges.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EMailEinstellungConfiguration : EntityTypeConfiguration<EMailEinstellung>
    {
        /// <summary>
        /// Delegates to the schema constructor, so the default table name becomes
        /// "dbo.tEMailEinstellung".
        /// </summary>
        public EMailEinstellungConfiguration()
            : this("dbo")
        {
        }

        public EMailEinstellungConfiguration(string schema)
        {
            // The schema is joined with a dot and not checked: "sales" gives
            // "sales.tEMailEinstellung", and a null schema gives ".tEMailEinstellung", since C#
            // concatenates null as an empty string.
            ToTable(schema + ".tEMailEinstellung");
			// The key is a single column that the database fills as an identity. EF leaves it out
			// of the INSERT and reads the generated value back afterwards, so any value set
			// beforehand is ignored.
			HasKey(x => x.EMailEinstellungenId);

            // Properties
            Property(x => x.EMailEinstellungenId)
                .HasColumnName(@"kEMailEinstellungen")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Mapped as a plain required int; this configuration declares no relationship for it.
            Property(x => x.FirmaId)
                .HasColumnName(@"kFirma")
                .IsRequired()
                .HasColumnType("int");

            // Required nvarchar(255): with EF's validation on, null or a string longer than 255
            // characters makes SaveChanges fail before any SQL is sent.
            Property(x => x.ServerSmtp)
                .HasColumnName(@"cServerSMTP")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.PortSmtp)
                .HasColumnName(@"nPortSMTP")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.NutzernameSmtp)
                .HasColumnName(@"cNutzernameSMTP")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.PasswortSmtp)
                .HasColumnName(@"cPasswortSMTP")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // Absender and Bcc are the only optional strings in this mapping, so only these may be
            // saved as null.
            Property(x => x.Absender)
                .HasColumnName(@"cAbsender")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Bcc)
                .HasColumnName(@"cBCC")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Security)
                .HasColumnName(@"nSecurity")
                .IsRequired()
                .HasColumnType("int");

            // tinyint columns hold 0 to 255, so the property has to be a byte.
            Property(x => x.SigPortalAktiv)
                .HasColumnName(@"nSigPortalAktiv")
                .IsRequired()
                .HasColumnType("tinyint");

            // The three SigPortal text fields allow 64 characters, not the 255 used for the SMTP
            // and path fields.
            Property(x => x.SigPortalKdNummer)
                .HasColumnName(@"cSigPortalKdNummer")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);

            Property(x => x.SigPortalNutzername)
                .HasColumnName(@"cSigPortalNutzername")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);

            Property(x => x.SigPortalPasswort)
                .HasColumnName(@"cSigPortalPasswort")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);

            Property(x => x.SigPortalVerifizierung)
                .HasColumnName(@"nSigPortalVerifizierung")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.SigPortalPfad)
                .HasColumnName(@"cSigPortalPfad")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.SigBefehlAktiv)
                .HasColumnName(@"nSigBefehlAktiv")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.SigBefehlDateiname)
                .HasColumnName(@"cSigBefehlDateiname")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.SigBefehlParameter)
                .HasColumnName(@"cSigBefehlParameter")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.SmimeAktiv)
                .HasColumnName(@"nSMIMEAktiv")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.SmimePasswort)
                .HasColumnName(@"cSMIMEPasswort")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);

            // No length is set, so the model enforces no size limit on the certificate bytes, and
            // the column may be null.
            Property(x => x.SmimeZertifikatData)
                .HasColumnName(@"bSMIMEZertifikatData")
                .IsOptional()
                .HasColumnType("varbinary");

            // The 8-byte rowversion is a concurrency token: EF puts its original value in the
            // WHERE of each UPDATE and DELETE, so if another writer changed the row first, no row
            // matches and SaveChanges throws DbUpdateConcurrencyException. As a computed column it
            // is never written, only read back after each save.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Nullable int; a row may have no token.
            Property(x => x.OauthTokenId)
                .HasColumnName(@"kOauthToken")
                .IsOptional()
                .HasColumnType("int");
        }
    }
}
