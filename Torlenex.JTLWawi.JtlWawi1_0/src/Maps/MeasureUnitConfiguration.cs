/*
 * Maps MeasureUnit onto tMassEinheit for Entity Framework 6. The constructor sets the table,
 * identity key and scalar columns, then calls InitializePartial last to add the relationships. A
 * unit owns per-language rows in Sprachen. It may also point to another unit through
 * BezugsMassEinheitId, and that link fills the other unit's ChildMassEinheiten. The bRowversion
 * column puts updates and deletes under optimistic concurrency checks.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class MeasureUnitConfiguration : EntityTypeConfiguration<MeasureUnit>
    {
        public MeasureUnitConfiguration()
            : this("dbo")
        {
        }
    
        public MeasureUnitConfiguration(string schema)
        {
            // Schema and table name are joined with a dot, so the default "dbo" gives
            // "dbo.tMassEinheit".
            ToTable(schema + ".tMassEinheit");
            HasKey(x => x.MassEinheitId);
    
            // Properties
            // Primitive Properties
            Property(x => x.MassEinheitId)
                .IsRequired()
                .HasColumnName("kMassEinheit")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
    
            Property(x => x.Code)
                .IsOptional()
                .HasColumnName("cCode")
                .HasColumnType("nvarchar")
                .HasMaxLength(10);
    
            Property(x => x.DisplayCode)
                .IsOptional()
                .HasColumnName("cDisplayCode")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            Property(x => x.BezugsMassEinheitId)
                .IsOptional()
                .HasColumnName("kBezugsMassEinheit")
                .HasColumnType("int");
    
            // Precision 25 with scale 13 leaves 12 digits before the decimal point. A factor such
            // as 123456789012.5 fits, and 1234567890123 does not.
            Property(x => x.BezugsMassEinheitFaktor)
                .IsRequired()
                .HasColumnName("fBezugsMassEinheitFaktor")
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
    
            // As a row version, the value goes into the WHERE clause of each update and delete. If
            // no row matches, SaveChanges throws DbUpdateConcurrencyException. Computed means EF
            // never writes the value and reloads it after saving.
            Property(x => x.Rowversion)
                .IsRequired()
                .HasColumnName("bRowversion")
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsFixedLength()
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }
    
        /// <summary>
        /// Each Sprachen row must reference an existing unit through MassEinheitId. The
        /// self-reference is optional, so a null BezugsMassEinheitId means no reference unit, even
        /// though the factor column is still required.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            HasMany(x => x.Sprachen)
                .WithRequired(x => x.MeasureUnit)
                .HasForeignKey(x => x.MassEinheitId);
    
            HasOptional(x => x.BezugsMassEinheit)
                .WithMany(x => x.ChildMassEinheiten)
                .HasForeignKey(x => x.BezugsMassEinheitId);
        }
    }
}
