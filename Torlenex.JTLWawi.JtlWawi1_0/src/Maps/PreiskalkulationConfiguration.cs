/*
 * Maps the Preiskalkulation entity onto the tPreiskalkulation table for Entity Framework 6, giving
 * each property its column name, SQL type and nullability. The parameterless constructor forwards
 * to the schema overload with "dbo", and the table name is built the same way as in the other
 * maps. The key spans three columns, so rows are found by name, threshold and platform together.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PreiskalkulationConfiguration : EntityTypeConfiguration<Preiskalkulation>
    {
        public PreiskalkulationConfiguration()
            : this("dbo")
        {
        }

        public PreiskalkulationConfiguration(string schema)
        {
            ToTable(schema + ".tPreiskalkulation");
            // The key is the combination of Name, Ab and Plattform in that order, so one Name may
            // occur many times as long as Ab or Plattform differs, and none of the three may be
            // null.
            HasKey(x => new { x.Name, x.Ab, x.Plattform});

            // Like Ab and Plattform, Name uses DatabaseGeneratedOption.None, so all three key
            // values come from the caller. Name and Plattform are limited to 255 characters.
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Ab).HasColumnName("nAB").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Operator).HasColumnName("nOperator").IsOptional().HasColumnType("tinyint");
            // Wert is required and stored as decimal(25,13), so for example 12.5 is held as
            // 12.5000000000000.
            Property(x => x.Wert).HasColumnName("nWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Modifiziert).HasColumnName("dModifiziert").IsOptional().HasColumnType("datetime");
            Property(x => x.Plattform).HasColumnName("cPlattform").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.PreisglaettungBis10).HasColumnName("nPreisglaettungBis10").IsOptional().HasColumnType("tinyint");
            Property(x => x.PreisglaettungBis100).HasColumnName("nPreisglaettungBis100").IsOptional().HasColumnType("tinyint");
            Property(x => x.PreisglaettungBis1000).HasColumnName("nPreisglaettungBis1000").IsOptional().HasColumnType("tinyint");
            Property(x => x.PReisglaettungBis10000).HasColumnName("nPReisglaettungBis10000").IsOptional().HasColumnType("tinyint");
            // SonderpreisAb1 maps to the tinyint column bSonderpreisAb, while SonderpreisAb maps
            // to the datetime column dSonderpreisAb. SonderpreisBis1 and SonderpreisBis below are
            // paired the same way, so check these lines before renaming either property.
            Property(x => x.SonderpreisAb1).HasColumnName("bSonderpreisAb").IsOptional().HasColumnType("tinyint");
            Property(x => x.SonderpreisAb).HasColumnName("dSonderpreisAb").IsOptional().HasColumnType("datetime");
            Property(x => x.SonderpreisBis1).HasColumnName("bSonderpreisBis").IsOptional().HasColumnType("tinyint");
            Property(x => x.SonderpreisBis).HasColumnName("dSonderpreisBis").IsOptional().HasColumnType("datetime");
            // SonderpreiLager and SonderpreisLager are two separate properties, the first bound to
            // the tinyint column bSonderpreiLager, the second to the int column nSonderpreisLager.
            Property(x => x.SonderpreiLager).HasColumnName("bSonderpreiLager").IsOptional().HasColumnType("tinyint");
            Property(x => x.SonderpreisLager).HasColumnName("nSonderpreisLager").IsOptional().HasColumnType("int");
            Property(x => x.SonderpreisPlattform).HasColumnName("cSonderpreisPlattform").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.IndexPreisAlt).HasColumnName("nIndexPreisAlt").IsOptional().HasColumnType("tinyint");
            Property(x => x.IndexPreisAltKundengruppe).HasColumnName("nIndexPreisAltKundengruppe").IsOptional().HasColumnType("tinyint");
            Property(x => x.IndexPreisAltMarktplatz).HasColumnName("nIndexPreisAltMarktplatz").IsOptional().HasColumnType("tinyint");
            Property(x => x.IndexPreisNeu).HasColumnName("nIndexPreisNeu").IsOptional().HasColumnType("tinyint");
            Property(x => x.IndexPreisNeuKundengruppe).HasColumnName("nIndexPreisNeuKundengruppe").IsOptional().HasColumnType("tinyint");
            Property(x => x.IndexPreisNeuMarktplatz).HasColumnName("nIndexPreisNeuMarktplatz").IsOptional().HasColumnType("tinyint");
            Property(x => x.SonderpreisKundengruppe).HasColumnName("cSonderpreisKundengruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Delete).HasColumnName("nDelete").IsOptional().HasColumnType("tinyint");
            Property(x => x.Deaktivate).HasColumnName("nDeaktivate").IsOptional().HasColumnType("tinyint");
            // The row version is maintained by SQL Server and compared by Entity Framework when
            // saving. If another writer changed the row in between, no row matches and the save
            // fails with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
