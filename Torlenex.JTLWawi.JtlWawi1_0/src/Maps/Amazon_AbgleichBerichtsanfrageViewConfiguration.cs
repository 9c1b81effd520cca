/*
 * Maps the report request view, Amazon.vAbgleichBerichtsanfrage by default, onto its entity
 * through the EF6 fluent API. The parameterless constructor supplies the "Amazon" schema. The
 * other constructor sets the view name, a composite key, and each column's name, SQL type and
 * nullability.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_AbgleichBerichtsanfrageViewConfiguration : EntityTypeConfiguration<Amazon_AbgleichBerichtsanfrageView>
    {
        public Amazon_AbgleichBerichtsanfrageViewConfiguration()
            : this("Amazon")
        {
        }
        public Amazon_AbgleichBerichtsanfrageViewConfiguration(string schema)
        {
            ToTable(schema + ".vAbgleichBerichtsanfrage");
            // The key takes every required column and leaves out StartUtc, EndeUtc and Meldung.
            // Those are optional, so they could be null, and EF does not allow null key parts.
            HasKey(x => new { x.BerichtsanfrageId, x.UserId, x.Berichtstyp, x.IntervallTyp, x.ZeitraumTyp, x.RelativerZeitraumTyp, x.Pfad, x.ExternalId, x.Status });
            Property(x => x.BerichtsanfrageId).HasColumnName(@"kBerichtsanfrage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            Property(x => x.Berichtstyp).HasColumnName(@"cBerichtstyp").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // These tinyint columns and Status hold only 0 to 255, so the values of the three type
            // fields and the status must fit that range.
            Property(x => x.IntervallTyp).HasColumnName(@"nIntervallTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ZeitraumTyp).HasColumnName(@"nZeitraumTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.RelativerZeitraumTyp).HasColumnName(@"nRelativerZeitraumTyp").IsRequired().HasColumnType("tinyint");
            // The start and end are nullable datetime2 columns, so a request row may carry neither
            // bound.
            Property(x => x.StartUtc).HasColumnName(@"dStartUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.EndeUtc).HasColumnName(@"dEndeUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.Pfad).HasColumnName(@"cPfad").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike the int identifiers, this column is bigint, so the entity needs a 64-bit
            // property to hold the external id.
            Property(x => x.ExternalId).HasColumnName(@"nExternalId").IsRequired().HasColumnType("bigint");
            Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.Meldung).HasColumnName(@"cMeldung").IsOptional().HasColumnType("nvarchar");
        }
    }
}
