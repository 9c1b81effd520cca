/*
 * Describes the current Entity Framework Core model for SqlScriptDbContext: one
 * SqlScriptInitialization table in the Torlenex schema holding ScriptInitEntity rows. When a new
 * migration is generated, the live model is compared to this snapshot to find what changed. Its
 * content matches the target model in the MissingFields migration, so the two must stay in step.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using Torlenex.QuareZo.SqlScriptAssetLoader.Storage;

namespace Torlenex.QuareZo.SqlScriptAssetLoader.Migrations
{
    [DbContext(typeof(SqlScriptDbContext))]
    partial class SqlScriptDbContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.4-rtm-31024")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Torlenex.QuareZo.SqlScriptAssetLoader.Entities.ScriptInitEntity", b =>
                {
                    // Id is the primary key and gets its value from a SQL Server identity column
                    // when a row is inserted.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Initialized");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("ProgrammIdentifier")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("SupportedVersionRange")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.HasKey("Id");

                    // Uniqueness covers the four string columns together, so rows may share a Name
                    // as long as another of the four differs.
                    b.HasIndex("Name", "Version", "ProgrammIdentifier", "SupportedVersionRange")
                        .IsUnique();

                    b.ToTable("SqlScriptInitialization", "Torlenex");
                });
        }
    }
}
