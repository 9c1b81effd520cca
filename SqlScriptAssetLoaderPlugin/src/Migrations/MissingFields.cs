/*
 * Moves the SqlScriptInitialization table in the Torlenex schema between two states with an Entity
 * Framework Core migration. Up adds two required string columns and then a unique index spanning
 * four columns. Down undoes those steps in reverse order, so the index goes before the columns it
 * depends on. BuildTargetModel records the whole entity model as it stands once Up has run, which
 * Entity Framework uses as the baseline when later model changes are compared.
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
    [Migration("20181126130327_MissingFields")]
    public class MissingFields : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows receive an empty string in this column because of the default, which
            // lets a non-null column be added to a table that already holds data.
            migrationBuilder.AddColumn<string>(
                name: "ProgrammIdentifier",
                schema: "Torlenex",
                table: "SqlScriptInitialization",
                nullable: false,
                defaultValue: "",
                maxLength: 100);

            migrationBuilder.AddColumn<string>(
                name: "SupportedVersionRange",
                schema: "Torlenex",
                table: "SqlScriptInitialization",
                nullable: false,
                defaultValue: "",
                maxLength: 100);

            // A new row is rejected only when all four values match an existing row; for example,
            // two rows with Name "a" and Version "1" can both exist if their ProgrammIdentifier
            // values differ.
            migrationBuilder.CreateIndex(
                name: "IX_SqlScriptInitialization_Name_Version_ProgrammIdentifier_SupportedVersionRange",
                schema: "Torlenex",
                table: "SqlScriptInitialization",
                columns: new[] { "Name", "Version", "ProgrammIdentifier", "SupportedVersionRange" },
                unique: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The index is built on both columns dropped below, so it has to be removed first or
            // the column drops would be blocked.
            migrationBuilder.DropIndex(
                name: "IX_SqlScriptInitialization_Name_Version_ProgrammIdentifier_SupportedVersionRange",
                schema: "Torlenex",
                table: "SqlScriptInitialization");

            migrationBuilder.DropColumn(
                name: "ProgrammIdentifier",
                schema: "Torlenex",
                table: "SqlScriptInitialization");

            migrationBuilder.DropColumn(
                name: "SupportedVersionRange",
                schema: "Torlenex",
                table: "SqlScriptInitialization");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.4-rtm-31024")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // The entity is named by its full type name string, and each property below becomes a
            // column of that table.
            modelBuilder.Entity("Torlenex.QuareZo.SqlScriptAssetLoader.Entities.ScriptInitEntity", b =>
                {
                    // Id is filled by a SQL Server identity column on insert, so callers add rows
                    // without setting it.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // DateTime is a non-nullable value type, so this column is required without an
                    // IsRequired call.
                    b.Property<DateTime>("Initialized");

                    // Each string property is required and capped at 100 characters, the same
                    // limits the AddColumn calls above apply to the two new columns.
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

                    b.HasIndex("Name", "Version", "ProgrammIdentifier", "SupportedVersionRange")
                        .IsUnique();

                    b.ToTable("SqlScriptInitialization", "Torlenex");
                });
#pragma warning restore 612, 618
        }
    }
}
