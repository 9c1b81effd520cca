/*
 * Entity Framework 6 fluent configurations that map five entity classes onto SQL Server tables,
 * covering table names, keys, column names, column types, nullability and relationships. Each
 * class has a parameterless constructor that forwards a default schema to a second constructor,
 * and that constructor does all the mapping. The mappings apply only once an instance is added to
 * a model builder's configurations. Four of the tables carry a bRowversion column that Entity
 * Framework uses as an optimistic concurrency token.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // RestApiRegistrationRequestScope
    public class RestApiRegistrationRequestScopeConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApiRegistrationRequestScope>
    {
        /// <summary>
        /// Forwards the default schema, so the table resolves to
        /// "dbo.tRestApiRegistrationRequestScope".
        /// </summary>
        public RestApiRegistrationRequestScopeConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot, so passing "archive" maps the entity
        /// to "archive.tRestApiRegistrationRequestScope". The optional relationship set at the end
        /// of this constructor lets a scope row exist with a null kRestApiRegistrationRequest and
        /// exposes the scopes through the request's RestApiRegistrationRequestScopes collection.
        /// </summary>
        public RestApiRegistrationRequestScopeConfiguration(string schema)
        {
            ToTable(schema + ".tRestApiRegistrationRequestScope");
            // The key column is an identity, so Entity Framework leaves it out of INSERT
            // statements and reads the generated value back into the entity after saving.
            HasKey(x => x.RestApiRegistrationRequestScopeId);

            // Properties
            // Primary Key
            Property(x => x.RestApiRegistrationRequestScopeId).HasColumnName("kRestApiRegistrationRequestScope").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Foreign keys
            Property(x => x.RestApiRegistrationRequestId).HasColumnName("kRestApiRegistrationRequest").IsOptional().HasColumnType("int");
            Property(x => x.Scope).HasColumnName("cScope").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Created).HasColumnName("dCreated").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.BenutzerCreatedId).HasColumnName("kBenutzerCreated").IsOptional().HasColumnType("int");
            // IsRowVersion makes this a concurrency token: updates and deletes add the original
            // bRowversion value to their WHERE clause, and if another writer has changed the row,
            // no row matches and SaveChanges throws a concurrency exception. Computed means the
            // value is never written by Entity Framework and is refreshed from the database after
            // each insert or update.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Relationships
            HasOptional(a => a.RestApiRegistrationRequest).WithMany(b => b.RestApiRegistrationRequestScopes).HasForeignKey(c => c.RestApiRegistrationRequestId);
        }
    }

    // RestApiRequestLog
    public class RestApiRequestLogConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApiRequestLog>
    {
        /// <summary>
        /// Forwards the default "dbo" schema, giving "dbo.tRestApiRequestLog".
        /// </summary>
        public RestApiRequestLogConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The relationship at the end is optional, so a log row may have a null
        /// kRestApiRegistrationRequest. Rows that do have one appear in that request's
        /// RestApiRequestLogs collection.
        /// </summary>
        public RestApiRequestLogConfiguration(string schema)
        {
            ToTable(schema + ".tRestApiRequestLog");
            HasKey(x => x.RestApiRequestLogId);

            // Properties
            // Primary Key
            Property(x => x.RestApiRequestLogId).HasColumnName("kRestApiRequestLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Foreign keys
            Property(x => x.RestApiRegistrationRequestId).HasColumnName("kRestApiRegistrationRequest").IsOptional().HasColumnType("int");
            Property(x => x.Timestamp).HasColumnName("dTimestamp").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.BenutzerAppId).HasColumnName("kBenutzerApp").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerRunAsId).HasColumnName("kBenutzerRunAs").IsOptional().HasColumnType("int");
            Property(x => x.StatusCode).HasColumnName("iStatusCode").IsOptional().HasColumnType("int");
            // A fixed-length, non-Unicode char(40) column. SQL Server pads stored values with
            // trailing spaces, so a three-character method comes back as that text followed by 37
            // spaces.
            Property(x => x.Method).HasColumnName("cMethod").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(40);
            Property(x => x.Path).HasColumnName("cPath").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.RequestIp).HasColumnName("cRequestIp").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            // A bigint column, so the entity property must be a 64-bit integer type.
            Property(x => x.RequestTime).HasColumnName("iRequestTime").IsOptional().HasColumnType("bigint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Relationships
            HasOptional(a => a.RestApiRegistrationRequest).WithMany(b => b.RestApiRequestLogs).HasForeignKey(c => c.RestApiRegistrationRequestId);
        }
    }

    // RestApi_Auth
    public class RestApi_AuthConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.RestApi_Auth>
    {
        /// <summary>
        /// Unlike the other configurations, the default schema here is "RestApi", so the table
        /// resolves to "RestApi.tAuth".
        /// </summary>
        public RestApi_AuthConfiguration()
            : this("RestApi")
        {
        }

        public RestApi_AuthConfiguration(string schema)
        {
            ToTable(schema + ".tAuth");
            // The key is mapped with DatabaseGeneratedOption.None. The caller must therefore set
            // kAuthCode before inserting, and Entity Framework sends that value unchanged. Only
            // this column is configured explicitly in this class.
            HasKey(x => x.AuthCodeId);

            // Properties
            // Primary Key
            Property(x => x.AuthCodeId).HasColumnName("kAuthCode").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
        }
    }

    // Returns
    public class ReturnsConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Returns>
    {
        /// <summary>
        /// Forwards the default "dbo" schema, giving "dbo.tRMRetoure".
        /// </summary>
        public ReturnsConfiguration()
            : this("dbo")
        {
        }

        public ReturnsConfiguration(string schema)
        {
            // Properties marked IsRequired become NOT NULL columns. The foreign keys among them
            // pair with HasRequired relationships in InitializePartial.
            ToTable(schema + ".tRMRetoure");
            HasKey(x => x.RmRetoureId);

            // Properties
            // Primary Key
            Property(x => x.RmRetoureId).HasColumnName("kRMRetoure").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Foreign keys
            Property(x => x.RmStatusId).HasColumnName("kRMStatus").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.RetoureNr).HasColumnName("cRetoureNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Ansprechpartner).HasColumnName("cAnsprechpartner").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.KommentarExtern).HasColumnName("cKommentarExtern").IsOptional().HasColumnType("nvarchar");
            Property(x => x.RmRetoureAbholAdresseId).HasColumnName("kRMRetoureAbholAdresse").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            // tinyint maps to a byte property, which has a range of 0 to 255.
            Property(x => x.Herkunft).HasColumnName("nHerkunft").IsRequired().HasColumnType("tinyint");
            Property(x => x.KommentarIntern).HasColumnName("cKommentarIntern").IsOptional().HasColumnType("nvarchar");
            // decimal(25,13) holds 13 digits after the point, leaving 25 - 13 = 12 digits before
            // it. Values with more fractional digits are rounded to 13 places when stored.
            Property(x => x.KorrekturBetrag).HasColumnName("fKorrekturBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Also a tinyint flag column, so the property is a byte rather than a bool.
            Property(x => x.VersandkostenErstatten).HasColumnName("nVersandkostenErstatten").IsRequired().HasColumnType("tinyint");
            Property(x => x.KorrekturBetragKommentar).HasColumnName("cKorrekturBetragKommentar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.BestellungUmtauschId).HasColumnName("kBestellungUmtausch").IsOptional().HasColumnType("int");
            Property(x => x.GutschriftId).HasColumnName("kGutschrift").IsOptional().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.FfnReturnId).HasColumnName("cFfnReturnId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ExternalNumber).HasColumnName("cExternalNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The same rowversion concurrency handling as on the other tables. A save made from a
            // stale copy of a return fails instead of overwriting newer data.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.KuponGutschriftGutschreiben).HasColumnName("nKuponGutschriftGutschreiben").IsRequired().HasColumnType("tinyint");

            // Relationships
            InitializePartial();
        }

        /// <summary>
        /// Called as the last step of the constructor, after the scalar columns are mapped. Each
        /// WithMany() call has no argument, so the related entities get no collection navigation
        /// back to Returns. HasRequired relationships use non-nullable foreign keys, and under
        /// Entity Framework's default conventions they also enable cascade delete from the
        /// principal.
        /// </summary>
        private void InitializePartial()
        {
            HasRequired(x => x.Company).WithMany().HasForeignKey(x => x.FirmaId);
            HasRequired(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);
            HasRequired(x => x.Customer).WithMany().HasForeignKey(x => x.KundeId);
            HasOptional(x => x.CreditNote).WithMany().HasForeignKey(x => x.GutschriftId);
            // Order is optional, so a return can be saved with a null kBestellung.
            HasOptional(x => x.Order).WithMany().HasForeignKey(x => x.BestellungId);
            HasOptional(x => x.OrderChange).WithMany().HasForeignKey(x => x.BestellungUmtauschId);
            HasOptional(x => x.Warehouse).WithMany().HasForeignKey(x => x.WarenlagerId);
            // Status and PickupAddress are required, so every return must reference an existing
            // kRMStatus row and an existing kRMRetoureAbholAdresse row.
            HasRequired(x => x.Status).WithMany().HasForeignKey(x => x.RmStatusId);
            HasRequired(x => x.PickupAddress).WithMany().HasForeignKey(x => x.RmRetoureAbholAdresseId);
        }
    }

    // ReturnsLabel
    public class ReturnsLabelConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ReturnsLabel>
    {
        /// <summary>
        /// Forwards the default "dbo" schema, giving "dbo.tRMRetourenEtikett".
        /// </summary>
        public ReturnsLabelConfiguration()
            : this("dbo")
        {
        }

        public ReturnsLabelConfiguration(string schema)
        {
            ToTable(schema + ".tRMRetourenEtikett");
            HasKey(x => x.RmRetourenEtikettId);

            // Properties
            // Primary Key
            Property(x => x.RmRetourenEtikettId).HasColumnName("kRMRetourenEtikett").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Foreign keys
            Property(x => x.RmRetoureId).HasColumnName("kRMRetoure").IsRequired().HasColumnType("int");
            Property(x => x.IdentCode).HasColumnName("cIdentCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // An image column with length int.MaxValue holds arbitrarily large binary data, so the
            // property maps as a byte array.
            Property(x => x.Label).HasColumnName("bLabel").IsOptional().HasColumnType("image").HasMaxLength(int.MaxValue);
            Property(x => x.Hash).HasColumnName("cHash").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This column uses datetime, unlike the datetimeoffset columns of the REST API tables,
            // so no time zone offset is stored with the value.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.VersandArtManuell).HasColumnName("cVersandArtManuell").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The same rowversion concurrency token as on tRMRetoure. Label rows and return rows
            // are versioned independently.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Relationships
            InitializePartial();
        }

        /// <summary>
        /// Return is required, so every label must point to an existing kRMRetoure row, and one
        /// return may have many labels. Because WithMany() has no argument, Returns exposes no
        /// label collection, and labels are found by querying on RmRetoureId.
        /// </summary>
        private void InitializePartial()
        {
            HasRequired(x => x.Return).WithMany().HasForeignKey(x => x.RmRetoureId);
            HasOptional(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);
            // Both the shipping method and the user are optional. VersandArtManuell is a separate
            // free-text column that sits beside the kVersandArt foreign key.
            HasOptional(x => x.ShipmentMethod).WithMany().HasForeignKey(x => x.VersandArtId);
        }
    }
}
