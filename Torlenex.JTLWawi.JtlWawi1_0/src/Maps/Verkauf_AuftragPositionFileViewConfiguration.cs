namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    
    
    // <summary>
    // A configuration class for mapping 'Verkauf_AuftragPositionFileView.cs'  entity type onto database table 'vAuftragPositionFile'
    // </summary>
    using System.ComponentModel.DataAnnotations; // For [Key]
    using System.ComponentModel.DataAnnotations.Schema; // For [Table] [Column] ...
    
    
    /// <summary>
    ///A configuration class for mapping 'Verkauf_AuftragPositionFileView.cs'  entity type onto database table 'vAuftragPositionFile'
    /// </summary>
    public class Verkauf_AuftragPositionFileViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionFileView>
    {
		/// <summary>
		/// Set table name and map properties
		/// </summary>
		public Verkauf_AuftragPositionFileViewConfiguration()
			: this("Verkauf")
        {
		}
        
		/// <summary>
		/// Set table name and map properties
		/// </summary>
		public Verkauf_AuftragPositionFileViewConfiguration(string schema)
		{
            //---------------------------------------------------------------- 
            // Primary Key
            //----------------------------------------------------------------
            //<summary>
            //The composite primary key of each record.
            //</summary>
            this.ToTable(schema + ".vAuftragPositionFile");
            // The view exposes no single identifying column, so every non-nullable column forms
            // the key, the row version among them. Two rows that agree on all five values would be
            // treated as one entity and only the first would be materialised. Changing the key
            // columns changes which rows count as distinct.
            this.HasKey(x => new { x.AuftragPositionId, x.AuftragId, x.FileId, x.BenutzerId, x.Rowversion });
            this.Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").HasColumnType(@"int").IsRequired();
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
            // The row version here is part of the key. Because the database recomputes it on every
            // change to the underlying row, a reloaded row gets a new identity rather than
            // refreshing a tracked one.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType(@"timestamp").IsRequired().IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

        }
    }

} // </auto-generated>
