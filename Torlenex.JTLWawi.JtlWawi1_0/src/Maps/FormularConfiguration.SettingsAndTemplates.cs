/*
 * Maps five form-related entity types onto SQL Server tables through Entity Framework 6 fluent
 * configuration. Each class chains its parameterless constructor to the schema constructor with
 * "dbo". That constructor builds the table name as schema plus table name, then sets the key and
 * each column's name, type, length and nullability. It then calls InitializePartial, which
 * declares the foreign-key relationships to other entities. Every type carries an 8-byte timestamp
 * column marked as row version, so EF adds it to the WHERE clause of updates and deletes and
 * reports a concurrency conflict when another writer changed the row after it was read.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.Data.Entity.ModelConfiguration.Conventions;
    
    public class FormularMailSettingsConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FormularMailSettings>
    {
        public FormularMailSettingsConfiguration()
            : this("dbo")
        {
        }
    
        /// <summary>
        /// The schema is joined to the table name with a dot and no checks, so passing "sales" maps
        /// this entity to sales.tFormularEMailEinstellung.
        /// </summary>
        public FormularMailSettingsConfiguration(string schema)
        {
            ToTable(schema + ".tFormularEMailEinstellung");
            HasKey(x => x.FormularEMailEinstellungId);

            // Identity means EF leaves the key out of INSERT statements and reads the
            // database-generated value back after SaveChanges, so a new entity's key is only
            // filled in after saving.
            Property(x => x.FormularEMailEinstellungId).HasColumnName(@"kFormularEMailEinstellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.FormularId).HasColumnName(@"kFormular").IsRequired().HasColumnType("int");
            // IsRequired plus a maximum length of 127 lets EF's save-time validation reject a null
            // value or a 128-character string before any SQL runs.
            Property(x => x.Bcc).HasColumnName(@"cBcc").IsRequired().HasColumnType("nvarchar").HasMaxLength(127);
            Property(x => x.Signieren).HasColumnName(@"nSignieren").IsRequired().HasColumnType("tinyint");
            // Computed keeps EF from ever writing this column and makes it re-read the value after
            // each insert and update, which keeps the concurrency token current for the next save.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Runs after the property mappings, so FormularId is already tied to kFormular when it
            // is used as the foreign key.
            InitializePartial();
        }
    
        private void InitializePartial()
        {
            // Naming MailSettings as the inverse collection makes both navigation ends share the
            // one FormularId key, rather than EF adding a second, independent relationship with
            // its own column.
            this.HasRequired(x => x.Formular).WithMany(x => x.MailSettings).HasForeignKey(x => x.FormularId);
        }    
    }

    public class FormularMailTemplateAttachmentConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FormularMailTemplateAttachment>
    {
        public FormularMailTemplateAttachmentConfiguration()
            : this("dbo")
        {
        }
    
        public FormularMailTemplateAttachmentConfiguration(string schema)
        {
            ToTable(schema + ".tFormularEMailVorlageAnhang");
            HasKey(x => x.FormularEMailVorlageAnhangId);

            Property(x => x.FormularEMailVorlageAnhangId).HasColumnName(@"kFormularEMailVorlageAnhang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.FormularVorlageId).HasColumnName(@"kFormularVorlage").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
            // IsOptional on an int column means the row may hold NULL here, and the entity has no
            // attachment-data row then.
            Property(x => x.FormularAnhangDatenId).HasColumnName(@"kFormularAnhangDaten").IsOptional().HasColumnType("int");
            Property(x => x.KindElement).HasColumnName(@"nKindElement").IsOptional().HasColumnType("int");
            // Unlike the other configurations in this namespace, FormularId here maps to nFormular
            // rather than kFormular and may be null.
            Property(x => x.FormularId).HasColumnName(@"nFormular").IsOptional().HasColumnType("int");
            Property(x => x.Ausgabetyp).HasColumnName(@"nAusgabetyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            InitializePartial();
        }
    
        private void InitializePartial()
        {
            // WithMany() without an argument leaves the attachment-data side without a navigation
            // collection, so the link is only reachable from this attachment.
            this.HasOptional(x => x.AttachmentData).WithMany().HasForeignKey(x => x.FormularAnhangDatenId);
            // Required: every attachment row must point at an existing template through
            // kFormularVorlage, and EF rejects saving one whose template is missing.
            this.HasRequired(x => x.FormularTemplate).WithMany().HasForeignKey(x => x.FormularVorlageId);
            // Optional link through nFormular; a NULL value there loads Formular as null instead
            // of failing.
            this.HasOptional(x => x.Formular).WithMany().HasForeignKey(x => x.FormularId);
        }    
    }

    public class FormularPrintSettingsConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FormularPrintSettings>
    {
        public FormularPrintSettingsConfiguration()
            : this("dbo")
        {
        }
    
        public FormularPrintSettingsConfiguration(string schema)
        {
            ToTable(schema + ".tFormularDruckEinstellung");
            HasKey(x => x.FormularDruckEinstellungId);

            Property(x => x.FormularDruckEinstellungId).HasColumnName(@"kFormularDruckEinstellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.FormularId).HasColumnName(@"kFormular").IsRequired().HasColumnType("int");
            // Both the computer name and the user key may be NULL, so a print-setting row need not
            // name a computer or a user.
            Property(x => x.Rechnername).HasColumnName(@"cRechnername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            // The two printer/copy-count pairs are both required columns, so the first and second
            // printer names may not be null when saving.
            Property(x => x.Druckername1).HasColumnName(@"cDruckername1").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kopien1).HasColumnName(@"nKopien1").IsRequired().HasColumnType("int");
            Property(x => x.Druckername2).HasColumnName(@"cDruckername2").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kopien2).HasColumnName(@"nKopien2").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            InitializePartial();
        }
    
        private void InitializePartial()
        {
            // Optional user link through kBenutzer; it has no inverse collection, so the user side
            // has no navigation back to these settings.
            this.HasOptional(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);
            // PrintSettings is the inverse collection on Formular, the same pattern as the
            // MailSettings mapping above.
            this.HasRequired(x => x.Formular).WithMany(x => x.PrintSettings).HasForeignKey(x => x.FormularId);
        }    
    }

    public class FormularTemplateConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FormularTemplate>
    {
        public FormularTemplateConfiguration()
            : this("dbo")
        {
        }
    
        public FormularTemplateConfiguration(string schema)
        {
            ToTable(schema + ".tFormularVorlage");
            HasKey(x => x.FormularVorlageId);

            Property(x => x.FormularVorlageId).HasColumnName(@"kFormularVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.FormularId).HasColumnName(@"kFormular").IsRequired().HasColumnType("int");
            // This key is required and points at the stored template data row; the relationship
            // itself is declared in InitializePartial.
            Property(x => x.FormularLlVorlageDatenId).HasColumnName(@"kFormularLLVorlageDaten").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsOptional().HasColumnType("int");
            Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").IsOptional().HasColumnType("int");
            Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsOptional().HasColumnType("int");
            // Up to 255 characters, nullable; a template without this value stores NULL.
            Property(x => x.MahnstufenName).HasColumnName(@"cMahnstufenName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            InitializePartial();
        }
    
        private void InitializePartial()
        {
            // The six optional links each use a nullable key; when one is NULL, the matching
            // navigation stays null.
            this.HasOptional(x => x.Warehouse).WithMany().HasForeignKey(x => x.WarenlagerId);
            this.HasOptional(x => x.Company).WithMany().HasForeignKey(x => x.FirmaId);
            this.HasOptional(x => x.CustomerGroup).WithMany().HasForeignKey(x => x.KundenGruppeId);
            this.HasOptional(x => x.Plattform).WithMany().HasForeignKey(x => x.PlattformId);
            this.HasOptional(x => x.Language).WithMany().HasForeignKey(x => x.SpracheId);
            this.HasOptional(x => x.Supplier).WithMany().HasForeignKey(x => x.LieferantId);
            // Required link: a template cannot be saved without an existing
            // tFormularLLVorlageDaten row behind FormularLlVorlageDatenId.
            this.HasRequired(x => x.FormularTemplateData).WithMany().HasForeignKey(x => x.FormularLlVorlageDatenId);
            // Templates is the inverse collection on Formular, so adding a template there sets
            // FormularId on save.
            this.HasRequired(x => x.Formular).WithMany(x => x.Templates).HasForeignKey(x => x.FormularId);
        }    
    }

    public class FormularTemplateDataConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FormularTemplateData>
    {
        public FormularTemplateDataConfiguration()
            : this("dbo")
        {
        }
    
        public FormularTemplateDataConfiguration(string schema)
        {
            ToTable(schema + ".tFormularLLVorlageDaten");
            HasKey(x => x.FormularLlVorlageDatenId);

            Property(x => x.FormularLlVorlageDatenId).HasColumnName(@"kFormularLLVorlageDaten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // SQL Server datetime accepts dates from the year 1753 on, so an unset DateTime (year
            // 1) in Aktualisiert makes the insert fail.
            Property(x => x.Aktualisiert).HasColumnName(@"dAktualisiert").IsRequired().HasColumnType("datetime");
            // Required binary payload: EF rejects a null Daten on save.
            Property(x => x.Daten).HasColumnName(@"bDaten").IsRequired().HasColumnType("varbinary");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            InitializePartial();
        }
    
        /// <summary>
        /// Deliberately empty: this entity holds no foreign keys, and the template mapping declares
        /// the link that points to it.
        /// </summary>
        private void InitializePartial()
        {
        }    
    }
}
