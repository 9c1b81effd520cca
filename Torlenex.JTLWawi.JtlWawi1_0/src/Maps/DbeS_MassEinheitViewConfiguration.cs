/*
 * Maps DbeS_MassEinheitView onto a database view for Entity Framework 6, setting the view name, a
 * composite key and each column's name, SQL type, nullability and size. The parameterless
 * constructor passes "DbeS" to the schema constructor, and the schema constructor does all of the
 * configuration.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class DbeS_MassEinheitViewConfiguration : EntityTypeConfiguration<DbeS_MassEinheitView>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DbeS_MassEinheitViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public DbeS_MassEinheitViewConfiguration(string schema)
        {
            // The schema and view name are joined with a dot, so the default constructor yields
            // "DbeS.vMassEinheit".
            this.ToTable($"{schema}.vMassEinheit");
            this.HasKey(x => new
                               {
                                   x.MassEinheitId,
                                   x.BezugsMassEinheitFaktor
                               });

            // Identity tells EF that the database supplies this value, so EF does not send it on
            // insert and reads it back instead.
            this.Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Code).HasColumnName("cCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.DisplayCode).HasColumnName("cDisplayCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.BezugsMassEinheitId).HasColumnName("kBezugsMassEinheit").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so 1234.5 fits
            // but a 13-digit whole number does not.
            this.Property(x => x.BezugsMassEinheitFaktor).HasColumnName("fBezugsMassEinheitFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
