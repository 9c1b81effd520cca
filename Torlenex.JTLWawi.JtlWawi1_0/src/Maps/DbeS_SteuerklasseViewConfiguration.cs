/*
 * Maps the DbeS_SteuerklasseView entity onto the vSteuerklasse object for Entity Framework 6,
 * setting its key and each property's column name, type, size and nullability. The parameterless
 * constructor fixes the schema to DbeS, and the other constructor accepts any schema.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_SteuerklasseViewConfiguration: EntityTypeConfiguration<DbeS_SteuerklasseView>
    {
        /// <summary>
        /// Delegates to the schema constructor, so the mapped name becomes DbeS.vSteuerklasse.
        /// </summary>
        public DbeS_SteuerklasseViewConfiguration() : this("DbeS") {}

        public DbeS_SteuerklasseViewConfiguration(string schema) 
        {
            // The schema is joined to the name with a dot, so passing "Sales" maps the entity to
            // Sales.vSteuerklasse.
            this.ToTable(schema + ".vSteuerklasse");
            this.HasKey(x => x.SteuerklasseId);

            this.Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Standard).HasColumnName(@"nStandard").IsOptional().HasColumnType("tinyint");
        }
    }
}
