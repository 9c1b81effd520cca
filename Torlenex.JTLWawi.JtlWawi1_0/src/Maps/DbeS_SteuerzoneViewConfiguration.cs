/*
 * Maps DbeS_SteuerzoneView onto vSteuerzone in the given schema, DbeS by default, for Entity
 * Framework 6. The two key columns are required, and the name is optional and holds up to 255
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_SteuerzoneViewConfiguration: EntityTypeConfiguration<DbeS_SteuerzoneView>
    {
        public DbeS_SteuerzoneViewConfiguration() : this("DbeS") {}

        public DbeS_SteuerzoneViewConfiguration(string schema) 
        {
            this.ToTable(schema + ".vSteuerzone");
            // The key combines SteuerzoneId and FirmaId, so the same SteuerzoneId may occur once
            // for each FirmaId.
            this.HasKey(x => new { x.SteuerzoneId, x.FirmaId });

            this.Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsRequired().HasColumnType("int");
            this.Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
