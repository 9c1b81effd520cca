/*
 * Maps Amazon_Berichtsanfrage onto the table tBerichtsanfrage for Entity Framework 6, with an
 * identity key and one column per property. The parameterless constructor passes the schema
 * Amazon, and the other constructor builds the same mapping under whatever schema it is given.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // Amazon_Berichtsanfrage
    public class Amazon_BerichtsanfrageConfiguration : EntityTypeConfiguration<Amazon_Berichtsanfrage>
    {
        public Amazon_BerichtsanfrageConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_BerichtsanfrageConfiguration(string schema)
        {
            ToTable(schema + ".tBerichtsanfrage");
            HasKey(x => x.BerichtsanfrageId);

            Property(x => x.BerichtsanfrageId).HasColumnName(@"kBerichtsanfrage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            Property(x => x.Berichtstyp).HasColumnName(@"cBerichtstyp").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // These three tinyint columns each hold only 0 to 255 in SQL Server.
            Property(x => x.IntervallTyp).HasColumnName(@"nIntervallTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ZeitraumTyp).HasColumnName(@"nZeitraumTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.RelativerZeitraumTyp).HasColumnName(@"nRelativerZeitraumTyp").IsRequired().HasColumnType("tinyint");
            // datetime2 accepts dates back to year 1, so DateTime.MinValue can be stored here,
            // where a datetime column would reject anything before 1753.
            Property(x => x.StartUtc).HasColumnName(@"dStartUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.EndeUtc).HasColumnName(@"dEndeUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.Pfad).HasColumnName(@"cPfad").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ExternalId).HasColumnName(@"nExternalId").IsRequired().HasColumnType("bigint");
            Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("tinyint");
            // No maximum length is set here, unlike the other string columns, which EF limits to
            // 255 characters.
            Property(x => x.Meldung).HasColumnName(@"cMeldung").IsOptional().HasColumnType("nvarchar");
        }
    }

}
