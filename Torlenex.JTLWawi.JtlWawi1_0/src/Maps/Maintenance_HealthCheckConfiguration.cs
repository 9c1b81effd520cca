/*
 * Maps the Maintenance_HealthCheck entity onto the table tHealthCheck in the given schema,
 * Maintenance by default, using EF6 fluent configuration. Unlike the view mappings beside it, it
 * has a single database-generated key, so new rows can be added and their key is read back after
 * saving. Each row holds a severity, error code, origin, check number, object, object type and
 * reference object. It also holds a message, actual, target and repair details, a link and a UTC
 * creation time. Only the key and the creation time are required.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Maintenance_HealthCheckConfiguration : EntityTypeConfiguration<Maintenance_HealthCheck>
    {
        public Maintenance_HealthCheckConfiguration()
            : this("Maintenance")
        {
        }

        public Maintenance_HealthCheckConfiguration(string schema)
        {
            ToTable(schema + ".tHealthCheck");
            this.HasKey( x => x.HcId);

            // Identity means the database assigns kHC on insert. EF sends no value for it and
            // fills the property from the database after SaveChanges, so a value set beforehand is
            // not stored.
            this.Property( x => x.HcId)
                .HasColumnName(@"kHC")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // The declared lengths size the parameters EF sends, and they must match the table's
            // column sizes.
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

            this.Property( x => x.Herkunft)
                .HasColumnName(@"cHerkunft")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(200);

            this.Property( x => x.CheckId)
                .HasColumnName(@"nCheckID")
                .IsOptional()
                .HasColumnType("int");

            this.Property( x => x.Objekt)
                .HasColumnName(@"cObjekt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property( x => x.ObjektTyp)
                .HasColumnName(@"cObjektTyp")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);

            this.Property( x => x.BezugsObjekt)
                .HasColumnName(@"cBezugsObjekt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            this.Property( x => x.Meldung)
                .HasColumnName(@"cMeldung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2048);

            // These four columns declare nvarchar without a length, so no size limit is configured
            // for them, unlike the 2048 set for Meldung.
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

            // datetime2 covers the full DateTime range, so a required value left at its default of
            // 0001-01-01 can still be stored, which a datetime column would reject.
            this.Property( x => x.ErstelltUtc)
                .HasColumnName(@"dErstelltUtc")
                .IsRequired()
                .HasColumnType("datetime2");

            
        }
    }
}
