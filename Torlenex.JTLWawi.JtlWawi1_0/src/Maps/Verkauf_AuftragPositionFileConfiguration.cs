namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    
    
    // <summary>
    // A configuration class for mapping 'Verkauf_AuftragPositionFile.cs'  entity type onto database table 'tAuftragPositionFile'
    // </summary>
    using System.ComponentModel.DataAnnotations; // For [Key]
    using System.ComponentModel.DataAnnotations.Schema; // For [Table] [Column] ...
    
    
    /// <summary>
    ///A configuration class for mapping 'Verkauf_AuftragPositionFile.cs'  entity type onto database table 'tAuftragPositionFile'
    /// </summary>
    public class Verkauf_AuftragPositionFileConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionFile>
    {
		/// <summary>
		/// Set table name and map properties
		/// </summary>
		public Verkauf_AuftragPositionFileConfiguration()
			: this("Verkauf")
        {
		}
        
		/// <summary>
		/// Set table name and map properties
		/// </summary>
		public Verkauf_AuftragPositionFileConfiguration(string schema)
		{
            //---------------------------------------------------------------- 
            // Primary Key
            //----------------------------------------------------------------
            //<summary>
            //The primary key of each record (Int).
            //</summary>
            this.ToTable(schema + ".tAuftragPositionFile");
            // Each attached file gets its own surrogate key, so the same file can be linked to a
            // line more than once and one line can carry many files.
            this.HasKey(x => x.AuftragPositionFileId);
            // Identity means the database assigns the key on insert; any value set before
            // SaveChanges is ignored and replaced with the generated one.
            this.Property(x => x.AuftragPositionFileId).HasColumnName(@"kAuftragPositionFile").HasColumnType(@"int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").HasColumnType(@"int").IsRequired();
            // The order key is stored here as a plain column beside the line key; no relationship
            // is mapped for it, so nothing here checks that it matches the line's own order.
            this.Property(x => x.AuftragId).HasColumnName(@"kAuftrag").HasColumnType(@"int").IsRequired();

            //- Property: FileId
            //----------------------------------------------------------------
            //<summary>
            //Int from db column called kFile.
            //</summary>
            this.Property(x => x.FileId).HasColumnName(@"kFile").HasColumnType(@"int").IsRequired();

            //- Property: BenutzerId
            //----------------------------------------------------------------
            //<summary>
            //Int from db column called kBenutzer.
            //</summary>
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").HasColumnType(@"int").IsRequired();

            //- Property: Filename
            //----------------------------------------------------------------
            //<summary>
            //String from db column called cFilename.
            //</summary>
            this.Property(x => x.Filename).HasColumnName(@"cFilename").HasColumnType(@"nvarchar").IsOptional().HasMaxLength(255);
            // As a row version this column is sent in the WHERE clause of every update and delete.
            // If another writer changed the row since it was loaded, no row matches and Entity
            // Framework throws a concurrency exception instead of overwriting. Computed means the
            // value is read back after each save and never written.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType(@"timestamp").IsRequired().IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            //----------------------------------------------------------------
            // Navigation properties
            //----------------------------------------------------------------
            // ToMany - File
            //----------------------------------------------------------------
            this.HasRequired(a => a.File)
                .WithMany(b => b.Verkauf_AuftragPositionFiles)
                .HasForeignKey(c => c.FileId); // Important to specify FK to setup relationship

            //----------------------------------------------------------------
            // ToMany - Verkauf_AuftragPosition
            //----------------------------------------------------------------
            this.HasRequired(a => a.Verkauf_AuftragPosition)
                .WithMany(b => b.Verkauf_AuftragPositionFiles)
                .HasForeignKey(c => c.AuftragPositionId); // Important to specify FK to setup relationship

        }
    }

} // </auto-generated>
