/*
 * Maps the vAuftragUpdateRechnungsadresse view to its entity type for Entity Framework, one column
 * per address or contact field. The parameterless constructor supplies the default schema to the
 * schema-taking constructor, which sets the view name, a two-column key and the column mappings in
 * turn.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    // DbeS.vAuftragUpdateRechnungsadresse
    public class DbeS_AuftragUpdateRechnungsadresseViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdateRechnungsadresseView>
    {
        /// <summary>
        /// Defaults the schema to "DbeS", giving DbeS.vAuftragUpdateRechnungsadresse.
        /// </summary>
        public DbeS_AuftragUpdateRechnungsadresseViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_AuftragUpdateRechnungsadresseViewConfiguration(string schema)
        {
            // The schema is prefixed with a dot, e.g. schema "x" maps
            // x.vAuftragUpdateRechnungsadresse.
            ToTable(schema + ".vAuftragUpdateRechnungsadresse");
            // The key uses exactly the two columns mapped as required below; every other field is
            // optional and so can't be part of it. Two rows with the same AuftragId and Firma
            // resolve to one entity.
            HasKey(x => new { x.AuftragId, x.Firma });

            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Nachname).HasColumnName(@"cNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // Firma is the only required text column here, since it is part of the key; its limit
            // of 189 differs from the 255 used by most other name fields.
            Property(x => x.Firma).HasColumnName(@"cFirma").IsRequired().HasColumnType("nvarchar").HasMaxLength(189);
            Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AdressZusatz).HasColumnName(@"cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The postcode is mapped as text of up to 24 characters, not as a number, so leading
            // zeros such as in 01067 are kept.
            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Land holds at most five characters.
            Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Ustid).HasColumnName(@"cUSTID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Www).HasColumnName(@"cWWW").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
