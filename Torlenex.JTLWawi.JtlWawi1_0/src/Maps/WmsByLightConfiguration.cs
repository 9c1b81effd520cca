// ReSharper disable ConvertToLambdaExpression

using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.SqlTypes;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WmsByLight
    public class WmsByLightConfiguration : EntityTypeConfiguration<WmsByLight>
    {
        /// <summary>
        /// Delegates to the schema constructor with "dbo", so by default the mapping targets
        /// dbo.tWMSByLight.
        /// </summary>
        public WmsByLightConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is interpolated straight into the table name, so a null or empty schema
        /// yields ".tWMSByLight".
        /// </summary>
        public WmsByLightConfiguration(string schema)
        {
            ToTable($"{schema}.tWMSByLight");

            HasKey(x => x.WmsByLightId);

            // Identity key: SQL Server assigns kWMSByLight on insert, so EF leaves it out of the
            // INSERT and reads the new value back into WmsByLightId.
            Property(x => x.WmsByLightId).HasColumnName(@"kWMSByLight").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Id).HasColumnName(@"cId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.Zeitstempel).HasColumnName(@"dZeitstempel").IsRequired().HasColumnType("datetime");
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Aktiv).HasColumnName(@"nAktiv").IsRequired().HasColumnType("intbool");
            Property(x => x.ArbeitsPlatz).HasColumnName(@"cArbeitsPlatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
            Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, e.g. at most
            // 999999999999.9999999999999.
            Property(x => x.PickAnzahl).HasColumnName(@"fPickAnzahl").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // As a rowversion, EF adds this value to the WHERE clause of updates and deletes and
            // throws DbUpdateConcurrencyException when no row matches; being computed, it is
            // reloaded after each save.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Runs after all column mappings so the relationship below can use the already mapped
            // WarenlagerId.
            InitializePartial();
        }

        // Foreign keys

        private void InitializePartial()
        {
            // Each row must reference a warehouse through WarenlagerId; WithMany() without an
            // argument gives the warehouse entity no collection pointing back here.
            HasRequired(x => x.WarenLager).WithMany().HasForeignKey(x => x.WarenlagerId);

        }

    }

}
// </auto-generated>
