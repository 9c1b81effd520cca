namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    
    
    // <summary>
    // A configuration class for mapping 'Verkauf_AuftragPositionIntervall.cs'  entity type onto database table 'tAuftragPositionIntervall'
    // </summary>
    using System.ComponentModel.DataAnnotations; // For [Key]
    using System.ComponentModel.DataAnnotations.Schema; // For [Table] [Column] ...
    
    
    /// <summary>
    ///A configuration class for mapping 'Verkauf_AuftragPositionIntervall.cs'  entity type onto database table 'tAuftragPositionIntervall'
    /// </summary>
    public class Verkauf_AuftragPositionIntervallConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionIntervall>
    {
		/// <summary>
		/// Set table name and map properties
		/// </summary>
		public Verkauf_AuftragPositionIntervallConfiguration()
			: this("Verkauf")
        {
		}
        
		/// <summary>
		/// Set table name and map properties
		/// </summary>
		public Verkauf_AuftragPositionIntervallConfiguration(string schema)
		{
            //---------------------------------------------------------------- 
            // Primary Key
            //----------------------------------------------------------------
            //<summary>
            //The primary key of each record (Int).
            //</summary>
            this.ToTable(schema + ".tAuftragPositionIntervall");
            // The line key is also this table's primary key, so a line has at most one interval
            // row. The relationship at the bottom of the constructor rests on this shared key.
            this.HasKey(x => x.AuftragPositionId);
            // No generation: the key must be copied from an existing line before insert, or the
            // insert fails on the required relationship.
            this.Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").HasColumnType(@"int").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            this.Property(x => x.AuftragId).HasColumnName(@"kAuftrag").HasColumnType(@"int").IsRequired();
            this.Property(x => x.Typ).HasColumnName(@"nTyp").HasColumnType(@"int").IsRequired();
            // Interval, interval type and the three dates are nullable, so code reading them must
            // handle missing values for any type.
            this.Property(x => x.Intervall).HasColumnName(@"nIntervall").HasColumnType(@"int").IsOptional();
            this.Property(x => x.IntervallTyp).HasColumnName(@"nIntervallTyp").HasColumnType(@"int").IsOptional();
            this.Property(x => x.Startdatum).HasColumnName(@"dStartdatum").HasColumnType(@"datetime").IsOptional();
            this.Property(x => x.Enddatum).HasColumnName(@"dEnddatum").HasColumnType(@"datetime").IsOptional();
            this.Property(x => x.NextFaelligkeit).HasColumnName(@"dNextFaelligkeit").HasColumnType(@"datetime").IsOptional();
            // Optimistic concurrency: an update made with a stale version affects no rows and
            // raises a concurrency exception.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType(@"timestamp").IsRequired().IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            //- Property: VorlaufTage
            //----------------------------------------------------------------
            //<summary>
            //Int from db column called nVorlaufTage.
            //</summary>
            this.Property(x => x.VorlaufTage).HasColumnName(@"nVorlaufTage").HasColumnType(@"int").IsRequired();

            //----------------------------------------------------------------
            // Relationships / Navigation properties
            //----------------------------------------------------------------
            // ToOne - Verkauf_AuftragPosition
            //----------------------------------------------------------------
            this.HasRequired(a => a.Verkauf_AuftragPosition)
                .WithOptional(b => b.Verkauf_AuftragPositionIntervall);
        }
    }

} // </auto-generated>
