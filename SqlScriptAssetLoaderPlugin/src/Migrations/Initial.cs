/*
 * Entity Framework Core migration that creates the table for script initialization records, and
 * drops it again on rollback. Up first makes sure the Torlenex schema exists. It then adds the
 * table with an identity key, a required name and version of up to 100 characters each, and a
 * timestamp. BuildTargetModel is the model snapshot that EF compares against when it works out
 * later migrations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Torlenex.QuareZo.SqlScriptAssetLoader.Storage;

namespace Torlenex.QuareZo.SqlScriptAssetLoader.Migrations
{
    [DbContext(typeof(SqlScriptDbContext))]
    [Migration("20181126095928_Initial")]
    public class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The schema has to exist before CreateTable can place a table in it.
            migrationBuilder.EnsureSchema(
                name: "Torlenex");

            migrationBuilder.CreateTable(
                name: "SqlScriptInitialization",
                schema: "Torlenex",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 100, nullable: false),
                    Version = table.Column<string>(maxLength: 100, nullable: false),
                    Initialized = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SqlScriptInitialization", x => x.Id);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops only the table; the schema created in Up stays behind.
            migrationBuilder.DropTable(
                name: "SqlScriptInitialization",
                schema: "Torlenex");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These annotations record the identifier length limit and the default key generation
            // that the SQL Server provider used when building the model.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.1.4-rtm-31024")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // The entity is named here by a string, and its properties mirror the columns created
            // in Up.
            modelBuilder.Entity("Torlenex.QuareZo.SqlScriptAssetLoader.Entities.ScriptInitEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("Initialized");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Version")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.HasKey("Id");

                    b.ToTable("SqlScriptInitialization","Torlenex");
                });
#pragma warning restore 612, 618
        }
    }
}
