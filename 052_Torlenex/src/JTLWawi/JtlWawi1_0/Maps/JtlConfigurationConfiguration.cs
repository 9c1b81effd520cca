/*
 * Maps JtlConfiguration onto dbo.tConfiguration by default. The schema constructor sets an
 * identity key and the required int columns BenutzerId, Typ and ElementId. It also maps an
 * optional Arbeitsplatz of up to 200 characters, an optional text column Configuration, and a row
 * version. No relationships are defined, so BenutzerId stays a plain int with no navigation.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // tConfiguration
    public partial class JtlConfigurationConfiguration : EntityTypeConfiguration<JtlConfiguration>
    {
        public JtlConfigurationConfiguration()
            : this("dbo")
        {
        }

        public JtlConfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tConfiguration");
            HasKey(x => x.ConfigId);

            // Properties
            Property(x => x.ConfigId)
                .HasColumnName(@"kConfig")
                .HasColumnType("int")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .HasColumnType("int")
                .IsRequired();

            Property(x => x.Arbeitsplatz)
                .HasColumnName(@"Arbeitsplatz")
                .HasColumnType("nvarchar")
                .IsOptional()
                .HasMaxLength(200);

            Property(x => x.Typ)
                .HasColumnName(@"Typ")
                .HasColumnType("int")
                .IsRequired();

            Property(x => x.ElementId)
                .HasColumnName(@"ElementID")
                .HasColumnType("int")
                .IsRequired();

            // There is no HasMaxLength call here, so unlike Arbeitsplatz this mapping sets no
            // length limit on the stored text.
            Property(x => x.Configuration)
                .HasColumnName(@"Configuration")
                .HasColumnType("nvarchar")
                .IsOptional();

            // The database computes this value and Entity Framework reads it back after each
            // write. It is compared on update or delete, so conflicting saves fail.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .HasColumnType("timestamp")
                .IsRequired()
                .IsRowVersion()
                .IsFixedLength()
                .HasMaxLength(8)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
