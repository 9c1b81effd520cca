/*
 * Maps the Entity Framework entity DbeS_WarenlagerView onto the vWarenlager object of a
 * configurable schema, with DbeS as the default. The parameterless constructor only forwards that
 * schema name. The second constructor does all the work: it names the object, declares a two-part
 * key, and binds each property to its column with type, length and nullability. Entity Framework
 * applies these settings when it builds the model from this configuration.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

using CodeFirstStoreFunctions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_WarenlagerViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_WarenlagerView>
    {
        /// <summary>
        /// The schema comes from the chained call, so new DbeS_WarenlagerViewConfiguration() maps
        /// DbeS.vWarenlager.
        /// </summary>
        public DbeS_WarenlagerViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_WarenlagerViewConfiguration(string schema)
        {
            // The schema is joined to the object name with a dot, so a schema of "abc" yields
            // "abc.vWarenlager". Entity Framework splits that name into schema and table.
            ToTable(schema + ".vWarenlager");
            // The key combines WarenLagerId and Fulfillment, so two rows with the same warehouse
            // id but different Fulfillment values load as separate entities.
            HasKey(x => new { x.WarenLagerId, x.Fulfillment});

            // Properties
            Property(x => x.WarenLagerId)
                .HasColumnName(@"kWarenLager")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Kuerzel)
                .HasColumnName(@"cKuerzel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.LagerTyp)
                .HasColumnName(@"cLagerTyp")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Beschreibung)
                .HasColumnName(@"cBeschreibung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(1024);

            Property(x => x.Strasse)
                .HasColumnName(@"cStrasse")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Plz)
                .HasColumnName(@"cPLZ")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Ort)
                .HasColumnName(@"cOrt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Land)
                .HasColumnName(@"cLand")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // Fulfillment is a non-null tinyint and is also half of the key, so every entity must
            // carry a value for it.
            Property(x => x.Fulfillment)
                .HasColumnName(@"nFulfillment")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
