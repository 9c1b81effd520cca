/*
 * Maps DbeS_WarengruppeView to vWarengruppe in a chosen schema, DbeS by default, for Entity
 * Framework 6.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_WarengruppeViewConfiguration: EntityTypeConfiguration<DbeS_WarengruppeView>
    {
        public DbeS_WarengruppeViewConfiguration() : this("DbeS") {}

        public DbeS_WarengruppeViewConfiguration(string schema) 
        {
            this.ToTable(schema + ".vWarengruppe");
            // The key is a single column, so rows that share a WarengruppeId resolve to one
            // tracked entity.
            this.HasKey(x => x.WarengruppeId);

            this.Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
