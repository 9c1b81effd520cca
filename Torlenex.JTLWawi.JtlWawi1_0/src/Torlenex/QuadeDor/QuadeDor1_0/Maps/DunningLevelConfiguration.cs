/*
 * Maps the DunningLevel entity onto the tMahnstufe table for Entity Framework 6's code-first model
 * builder, giving each column's name, SQL type, nullability and precision. The constructor
 * configures the properties first and then calls InitializePartial, which adds the optional
 * many-to-one links to Company and CustomerGroup through CompanyId and CustomerGroupId. Like any
 * EntityTypeConfiguration, it affects a model only when added to a DbModelBuilder.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // DunningLevel
    public class DunningLevelConfiguration : EntityTypeConfiguration<DunningLevel>
    {
        /// <summary>
        /// Delegates to the schema constructor with "dbo", so the default mapping targets
        /// dbo.tMahnstufe.
        /// </summary>
        public DunningLevelConfiguration()
            : this("dbo")
        {
        }
    
        public DunningLevelConfiguration(string schema)
        {
            // The table name is plain concatenation, so schema "dbo" gives "dbo.tMahnstufe".
            ToTable(schema + ".tMahnstufe");
            // Id is the key and an identity column, so SQL Server assigns it on insert and EF
            // reads it back into the entity.
            HasKey(x => x.Id);
    
            // Properties
            Property(x => x.Id)
                .HasColumnName(@"kMahnstufe")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
    
            // CompanyId and CustomerGroupId are mapped as optional columns, and the
            // relationships below declare Company and CustomerGroup as optional.
            Property(x => x.CompanyId)
                .HasColumnName(@"kFirma")
                .IsOptional()
                .HasColumnType("int");
    
            Property(x => x.CustomerGroupId)
                .HasColumnName(@"kKundengruppe")
                .IsOptional()
                .HasColumnType("int");
    
            Property(x => x.Level)
                .HasColumnName(@"nStufe")
                .IsRequired()
                .HasColumnType("tinyint");
    
            Property(x => x.GracePeriod)
                .HasColumnName(@"nKarenzzeit")
                .IsOptional()
                .HasColumnType("int");
    
            Property(x => x.PaymentTargetInDays)
                .HasColumnName(@"nZahlungsfristInTagen")
                .IsOptional()
                .HasColumnType("int");
    
            // decimal(25, 13) holds 25 digits with 13 after the point, which leaves 12 before it;
            // a fee of 1234567890123 would not fit.
            Property(x => x.BasicFee)
                .HasColumnName(@"fGebuehrPauschal")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
    
            Property(x => x.InterestRate)
                .HasColumnName(@"fGebuehrZinssatz")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
    
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // As a row version this column is a concurrency token: EF puts its original value into
            // the WHERE clause of updates and deletes and raises a concurrency exception when no
            // row matches. Computed makes EF read the new value back after each save.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    
            InitializePartial();
        }
        
        /// <summary>
        /// Both links use WithMany() with no argument, so Company and CustomerGroup get no
        /// collection pointing back to dunning levels; a null foreign key means no related row.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            this.HasOptional(x => x.Company)
                .WithMany()
                .HasForeignKey(x => x.CompanyId);
    
            this.HasOptional(x => x.CustomerGroup)
                .WithMany()
                .HasForeignKey(x => x.CustomerGroupId);
        }
    }
    
}
// </auto-generated>
