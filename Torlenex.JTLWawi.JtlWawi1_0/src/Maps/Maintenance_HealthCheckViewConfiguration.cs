/*
 * Maps Maintenance_HealthCheckView onto vHealthCheck in the given schema, Maintenance by default,
 * with EF6 fluent configuration. Its columns carry the same names and sizes as in the tHealthCheck
 * mapping, except that cHerkunft and nCheckID are absent and cHerkunftText, up to 221 characters,
 * is added. The key pairs kHC with the creation time, and those two are the only required columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Maintenance_HealthCheckViewConfiguration : EntityTypeConfiguration<Maintenance_HealthCheckView>
    {
        public Maintenance_HealthCheckViewConfiguration()
            : this("Maintenance")
        {
        }

        public Maintenance_HealthCheckViewConfiguration(string schema)
        {
            ToTable(schema + ".vHealthCheck");
            // EF identifies a view row by kHC together with dErstelltUtc, so two rows share one
            // tracked instance only when both values are equal.
            this.HasKey( x => new { x.HcId,  x.ErstelltUtc});

            // Marked as database generated, so EF never writes kHC itself and only reads it from
            // the database.
            this.Property( x => x.HcId)
                .HasColumnName(@"kHC")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // HerkunftText takes the place of the Herkunft and CheckId properties of the table
            // mapping.
            this.Property( x => x.HerkunftText)
                .HasColumnName(@"cHerkunftText")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(221);

            this.Property( x => x.Schweregrad)
                .HasColumnName(@"cSchweregrad")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(10);

            this.Property( x => x.Fehlercode)
                .HasColumnName(@"cFehlercode")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);

            this.Property( x => x.Meldung)
                .HasColumnName(@"cMeldung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2048);

            this.Property( x => x.Objekt)
                .HasColumnName(@"cObjekt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property( x => x.BezugsObjekt)
                .HasColumnName(@"cBezugsObjekt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property( x => x.ObjektTyp)
                .HasColumnName(@"cObjektTyp")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);

            // As in the table mapping, these four text columns declare nvarchar with no length.
            this.Property( x => x.ObjektDetailIst)
                .HasColumnName(@"cObjektDetailIst")
                .IsOptional()
                .HasColumnType("nvarchar");

            this.Property( x => x.ObjektDetailSoll)
                .HasColumnName(@"cObjektDetailSoll")
                .IsOptional()
                .HasColumnType("nvarchar");

            this.Property( x => x.ObjektReparatur)
                .HasColumnName(@"cObjektReparatur")
                .IsOptional()
                .HasColumnType("nvarchar");

            this.Property( x => x.Link)
                .HasColumnName(@"cLink")
                .IsOptional()
                .HasColumnType("nvarchar");

            // The datetime2 type matches the table mapping's creation time. Because this is a
            // required key part, a null in it cannot be materialized into the entity.
            this.Property( x => x.ErstelltUtc)
                .HasColumnName(@"dErstelltUtc")
                .IsRequired()
                .HasColumnType("datetime2");

            
        }
    }
}
