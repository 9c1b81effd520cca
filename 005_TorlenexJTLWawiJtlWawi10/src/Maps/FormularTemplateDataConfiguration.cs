namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>
    /// Defines a data map for a FormularTemplateData entity.
    /// </summary>
    public class FormularTemplateDataConfiguration
        : EntityTypeConfiguration<FormularTemplateData>
    {
        /// <summary>
        /// The parameterless constructor binds the map to the "dbo" schema; pass another schema to
        /// the other constructor to map the same table elsewhere.
        /// </summary>
        public FormularTemplateDataConfiguration()
            : this("dbo")
        {
        }

        public FormularTemplateDataConfiguration(string schema)
        {
            // The schema is joined with a dot and no quoting, so it must be a plain schema name.
            this.ToTable(schema + ".tFormularLLVorlageDaten");
            this.HasKey(x => x.FormularLlVorlageDatenId);
            this.Property(x => x.FormularLlVorlageDatenId).HasColumnName(@"kFormularLLVorlageDaten").IsRequired()
                .HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Aktualisiert).HasColumnName(@"dAktualisiert").IsRequired().HasColumnType("datetime");
            // No length is given for this varbinary column, so Entity Framework does not check the
            // template size before it writes.
            this.Property(x => x.Daten).HasColumnName(@"bDaten").IsRequired().HasColumnType("varbinary");
            // The rowversion makes updates optimistic: Entity Framework adds the stored stamp to
            // the WHERE clause, and a row changed by someone else affects no rows and raises a
            // concurrency exception. The database fills the stamp, so values set in code are never
            // written.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8).HasColumnType("timestamp");
            // This hook runs last, so any setting made in it overrides the generated mappings
            // above.
            this.InitializePartial();
        }

        // Called after all property configurations are finished in the constructor
        // Use this to keep the generated constructor clean and add custom initializations here if needed
        private void InitializePartial()
        {
        }
    }
}
