using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps stored price-calculation settings; each row is identified by its identity number
    /// together with its setting name.
    /// </summary>
    public class PreiskalkulationSettingConfiguration : EntityTypeConfiguration<PreiskalkulationSetting>
    {

        /// <summary>
        /// Defaults to the dbo schema, like the log detail mapping.
        /// </summary>
        public PreiskalkulationSettingConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema prefix is concatenated as given, so it must be a valid schema name without a
        /// trailing dot.
        /// </summary>
        public PreiskalkulationSettingConfiguration(string schema)
        {
            // Note that two properties, Plattform1 and Plattform, map to the text column
            // cPlattform and the int column nPlattform respectively.
            ToTable(schema + ".tPreiskalkulationSetting");
            // Composite key: the identity column alone is generated, while NameSetting must be set
            // by the caller before insert, since it is declared as not database-generated and is
            // required. Changing NameSetting on a tracked entity changes its key, which Entity
            // Framework does not allow.
            HasKey(x => new { x.PreiskalkulationSettingId, x.NameSetting});
            // Properties


			// [PreiskalkulationSettingId] kPreiskalkulationSetting INT IDENTITY NOT NULL
			Property(x => x.PreiskalkulationSettingId).HasColumnName(@"kPreiskalkulationSetting").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			// [NameSetting] cNameSetting NVARCHAR (255) NOT NULL Primärschlüssel
			Property(x => x.NameSetting).HasColumnName(@"cNameSetting").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None); // Primary Key

			// [Name] cName NVARCHAR (255) NULL
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [Modus] cModus NVARCHAR (255) NULL
			Property(x => x.Modus).HasColumnName(@"cModus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [Modifikator] cModifikator NVARCHAR (255) NULL
			Property(x => x.Modifikator).HasColumnName(@"cModifikator").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [Plattform] cPlattform NVARCHAR (255) NULL
			Property(x => x.Plattform1).HasColumnName(@"cPlattform").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [KundenGruppe] cKundenGruppe NVARCHAR (255) NULL
			Property(x => x.KundenGruppe).HasColumnName(@"cKundenGruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [ShopId] kShop INT NULL
			Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");

			// [KundenGruppeId] kKundenGruppe INT NULL
			Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsOptional().HasColumnType("int");

			// [Anzahl] fAnzahl DECIMAL (25, 13) NOT NULL
			Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

			// [Wert] fWert DECIMAL (25, 13) NOT NULL
			Property(x => x.Wert).HasColumnName(@"fWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

			// [ApaMax] fAPAMax DECIMAL (25, 13) NOT NULL
			Property(x => x.ApaMax).HasColumnName(@"fAPAMax").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

			// [ApaMin] fAPAMin DECIMAL (25, 13) NOT NULL
			Property(x => x.ApaMin).HasColumnName(@"fAPAMin").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

			// [Erstellt] dErstellt DATETIME NULL
			Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");

			// [BenutzerId] kBenutzer INT NULL
			Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");

			// [PreisBis10] nPreisBis10 TINYINT NULL
			Property(x => x.PreisBis10).HasColumnName(@"nPreisBis10").IsOptional().HasColumnType("tinyint");

			// [PreisBis100] nPreisBis100 TINYINT NULL
			Property(x => x.PreisBis100).HasColumnName(@"nPreisBis100").IsOptional().HasColumnType("tinyint");

			// [PreisBis1000] nPreisBis1000 TINYINT NULL
			Property(x => x.PreisBis1000).HasColumnName(@"nPreisBis1000").IsOptional().HasColumnType("tinyint");

			// [PreisBis10000] nPreisBis10000 TINYINT NULL
			Property(x => x.PreisBis10000).HasColumnName(@"nPreisBis10000").IsOptional().HasColumnType("tinyint");

			// [UserId] kUser INT NULL
			Property(x => x.UserId).HasColumnName(@"kUser").IsOptional().HasColumnType("int");

			// [Plattform] nPlattform INT NULL
			Property(x => x.Plattform).HasColumnName(@"nPlattform").IsOptional().HasColumnType("int");

			// [Rowversion] bRowversion TIMESTAMP NOT NULL
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);


        }

	}

}
