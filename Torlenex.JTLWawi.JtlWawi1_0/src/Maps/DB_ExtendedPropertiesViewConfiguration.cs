/*
 * Maps DB_ExtendedPropertiesView onto vExtendedProperties in schema DB by default. It exposes each
 * row's path, class, name, value and SQL text columns, all of them optional except Class.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping für Tabelle vExtendedProperties
    /// </summary>
    public class DB_ExtendedPropertiesViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DB_ExtendedPropertiesView>
    {
        public DB_ExtendedPropertiesViewConfiguration()
            : this("DB")
        {
        }

        public DB_ExtendedPropertiesViewConfiguration(string schema)
        {
            ToTable(schema + ".vExtendedProperties");
            // The key is only the tinyint Class, so rows sharing a Class value resolve to one
            // tracked entity in EF queries even when path or name differ, and each would show the
            // first row's data.
            HasKey(x => x.Class);

            // Column names match the property names except CreateSQL and DropSQL, whose casing
            // differs from CreateSql and DropSql.
            Property(x => x.Path).HasColumnName("Path").IsOptional().HasColumnType("nvarchar").HasMaxLength(515);
            Property(x => x.PathDesc).HasColumnName("PathDesc").IsOptional().HasColumnType("nvarchar").HasMaxLength(80);
            Property(x => x.Class).HasColumnName("Class").IsRequired().HasColumnType("tinyint");
            Property(x => x.ClassDesc).HasColumnName("ClassDesc").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.Name).HasColumnName("Name").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Value).HasColumnName("Value").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DbocMigrationCSharp).HasColumnName("DbocMigrationCSharp").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.CreateSql).HasColumnName("CreateSQL").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.DropSql).HasColumnName("DropSQL").IsOptional().HasColumnType("nvarchar").HasMaxLength(739);
        }
    }
}
