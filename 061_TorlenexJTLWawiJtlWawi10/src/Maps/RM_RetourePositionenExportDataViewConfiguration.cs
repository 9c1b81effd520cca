/*
 * Maps RM_RetourePositionenExportDataView onto the database view vRetourePositionenExportData, in
 * the RM schema unless another schema is passed. It gives each of the five properties a column
 * name, SQL type and precision.
 */
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // RM_RetourePositionenExportDataView

    public class RM_RetourePositionenExportDataViewConfiguration : EntityTypeConfiguration<RM_RetourePositionenExportDataView>
    {
        public RM_RetourePositionenExportDataViewConfiguration() : this("RM")
        {
        }

        public RM_RetourePositionenExportDataViewConfiguration(string schema)
        {
            ToTable(schema + ".vRetourePositionenExportData");
            // Entity Framework identifies each row by the pair of return id and quantity, so that
            // pair must differ between rows read through this mapping.
            HasKey(x => new { x.RmRetoureId, x.Anzahl });

            // Properties
            Property(x => x.RmRetoureId).HasColumnName("kRMRetoure").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 allows 12 digits before the decimal point and 13 after
            // it, such as 123456789012.5.
            Property(x => x.Anzahl).HasColumnName("Anzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Beschreibung).HasColumnName("Beschreibung").IsOptional().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(255);
            // The two totals use precision 38 with scale 13, which leaves 25 digits before the
            // decimal point.
            Property(x => x.PreisGesamt).HasColumnName("PreisGesamt").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.GewichtGesamt).HasColumnName("GewichtGesamt").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
        }
    }

}
