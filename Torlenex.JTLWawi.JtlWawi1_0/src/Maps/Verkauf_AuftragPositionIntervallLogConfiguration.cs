namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    
    
    // <summary>
    // A configuration class for mapping 'Verkauf_AuftragPositionIntervallLog.cs'  entity type onto database table 'tAuftragPositionIntervall_Log'
    // </summary>
    using System.ComponentModel.DataAnnotations; // For [Key]
    using System.ComponentModel.DataAnnotations.Schema; // For [Table] [Column] ...
    
    
    /// <summary>
    ///A configuration class for mapping 'Verkauf_AuftragPositionIntervallLog.cs'  entity type onto database table 'tAuftragPositionIntervall_Log'
    /// </summary>
    public class Verkauf_AuftragPositionIntervallLogConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionIntervallLog>
    {
		/// <summary>
		/// Set table name and map properties
		/// </summary>
		public Verkauf_AuftragPositionIntervallLogConfiguration()
			: this("Verkauf")
        {
		}
        
		/// <summary>
		/// Set table name and map properties
		/// </summary>
		public Verkauf_AuftragPositionIntervallLogConfiguration(string schema)
		{
            //---------------------------------------------------------------- 
            // Primary Key
            //----------------------------------------------------------------
            //<summary>
            //The primary key of each record (Int).
            //</summary>
            this.ToTable(schema + ".tAuftragPositionIntervall_Log");
            // Each log entry has its own identity key, so one line can have any number of entries,
            // one per logged change.
            this.HasKey(x => x.AuftragPositionIntervallLogId);
            this.Property(x => x.AuftragPositionIntervallLogId).HasColumnName(@"kAuftragPositionIntervallLog").HasColumnType(@"int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // The user log link is optional, so entries can exist without it.
            this.Property(x => x.BenutzerLogId).HasColumnName(@"kBenutzerLog").HasColumnType(@"int").IsOptional();
            this.Property(x => x.Log).HasColumnName(@"dLog").HasColumnType(@"datetime").IsRequired();
            this.Property(x => x.ActionLog).HasColumnName(@"nActionLog").HasColumnType(@"int").IsRequired();
            // Line and order keys are copied values with no relationship mapped, so log rows can
            // outlive the line they describe and are not removed with it.
            this.Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").HasColumnType(@"int").IsRequired();
            this.Property(x => x.AuftragId).HasColumnName(@"kAuftrag").HasColumnType(@"int").IsRequired();
            this.Property(x => x.Typ).HasColumnName(@"nTyp").HasColumnType(@"int").IsRequired();
            this.Property(x => x.Intervall).HasColumnName(@"nIntervall").HasColumnType(@"int").IsOptional();
            this.Property(x => x.IntervallTyp).HasColumnName(@"nIntervallTyp").HasColumnType(@"int").IsOptional();
            this.Property(x => x.Startdatum).HasColumnName(@"dStartdatum").HasColumnType(@"datetime").IsOptional();
            this.Property(x => x.Enddatum).HasColumnName(@"dEnddatum").HasColumnType(@"datetime").IsOptional();
            this.Property(x => x.NextFaelligkeit).HasColumnName(@"dNextFaelligkeit").HasColumnType(@"datetime").IsOptional();
            // The row version is plain binary here and not marked as a concurrency stamp, so it
            // holds the value copied from the interval row and is neither computed nor checked on
            // update. Marking it as a row version would make the log entries fail to insert with a
            // copied value.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType(@"binary").IsRequired().HasMaxLength(8);

            //- Property: VorlaufTage
            //----------------------------------------------------------------
            //<summary>
            //Int from db column called nVorlaufTage.
            //</summary>
            this.Property(x => x.VorlaufTage).HasColumnName(@"nVorlaufTage").HasColumnType(@"int").IsRequired();

        }
    }

} // </auto-generated>
