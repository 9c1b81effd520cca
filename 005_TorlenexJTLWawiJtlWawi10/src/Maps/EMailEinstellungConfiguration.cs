/*
 * Maps the EMailEinstellung entity onto the tEMailEinstellung table for Entity Framework 6
 * code-first, giving each property its prefixed column name and fixing its SQL type, length and
 * nullability. The parameterless constructor passes "dbo" to the schema constructor, so all of the
 * mapping lives in that one constructor.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EMailEinstellungConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<EMailEinstellung>
	{
		public EMailEinstellungConfiguration() 
            : this("dbo")
		{ }
		
		/// <summary>
		/// The schema is joined to the table name with a dot, so passing "sales" maps the entity to
		/// "sales.tEMailEinstellung".
		/// </summary>
		public EMailEinstellungConfiguration(string schema)
		{
			ToTable(schema + ".tEMailEinstellung");
			HasKey(x => x.EMailEinstellungenId);

            // Identity means SQL Server assigns the key on insert. EF leaves the column out of the
            // INSERT and reads the new value back into the entity after SaveChanges.
            Property(x => x.EMailEinstellungenId).HasColumnName("kEMailEinstellungen").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.Identity);
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            // Required varchar columns reject null strings during EF validation. HasMaxLength(255)
            // also limits the values that validation accepts.
            Property(x => x.ServerSmtp).HasColumnName("cServerSMTP").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (255);
            Property(x => x.PortSmtp).HasColumnName("nPortSMTP").IsRequired().HasColumnType("int");
            Property(x => x.NutzernameSmtp).HasColumnName("cNutzernameSMTP").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (255);
            Property(x => x.PasswortSmtp).HasColumnName("cPasswortSMTP").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (255);
            Property(x => x.Absender).HasColumnName("cAbsender").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength (255);
            Property(x => x.Bcc).HasColumnName("cBCC").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength (255);
            Property(x => x.Security).HasColumnName("nSecurity").IsRequired().HasColumnType("int");
            // A tinyint column maps to a byte property in EF6.
            Property(x => x.SigPortalAktiv).HasColumnName("nSigPortalAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SigPortalKdNummer).HasColumnName("cSigPortalKdNummer").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (64);
            Property(x => x.SigPortalNutzername).HasColumnName("cSigPortalNutzername").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (64);
            Property(x => x.SigPortalPasswort).HasColumnName("cSigPortalPasswort").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (64);
            Property(x => x.SigPortalVerifizierung).HasColumnName("nSigPortalVerifizierung").IsRequired().HasColumnType("tinyint");
            Property(x => x.SigPortalPfad).HasColumnName("cSigPortalPfad").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (255);
            Property(x => x.SigBefehlAktiv).HasColumnName("nSigBefehlAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SigBefehlDateiname).HasColumnName("cSigBefehlDateiname").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (255);
            Property(x => x.SigBefehlParameter).HasColumnName("cSigBefehlParameter").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (255);
            Property(x => x.SmimeAktiv).HasColumnName("nSMIMEAktiv").IsRequired().HasColumnType("tinyint");
            Property(x => x.SmimePasswort).HasColumnName("cSMIMEPasswort").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (64);
            // Optional, so a NULL in the column reads back as a null array.
            Property(x => x.SmimeZertifikatData).HasColumnName("bSMIMEZertifikatData").IsOptional().HasColumnType("varbinary");
            // IsRowVersion makes this a concurrency token. EF adds the value it last read to the
            // WHERE clause of every UPDATE and DELETE, and throws DbUpdateConcurrencyException
            // when no row matches because the row changed in between. Computed keeps EF from
            // writing the column and makes it refresh the value after each save.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength ().HasColumnType("timestamp").HasMaxLength (8).IsRowVersion().HasDatabaseGeneratedOption (DatabaseGeneratedOption.Computed);
        }
    }

}
