/*
 * Entity Framework Core context for the table that records initialized scripts. It can be built
 * from ready options, from the configured connection string, or on an existing connection. The two
 * CreateOptions helpers run before the base constructor, and both target SQL Server with default
 * provider options. OnModelCreating maps the entity, requires every text field with a
 * 100-character limit, and makes the four identifying fields unique together.
 */
using System;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Torlenex.SettingHelper;
using Torlenex.QuareZo.SqlScriptAssetLoader.Entities;


namespace Torlenex.QuareZo.SqlScriptAssetLoader.Storage
{
    public class SqlScriptDbContext : DbContext
    {
        public SqlScriptDbContext(DbContextOptions options)
        : base(options)
        {
        }

        public SqlScriptDbContext(IDatabaseSettingsService databaseSettingsService)
       : base(CreateOptions(databaseSettingsService))
        {
        }

        public SqlScriptDbContext(DbConnection connection)
       : base(CreateOptions(connection))
        {
        }
        /// <summary>
        /// Used when a caller hands over a DbConnection, as SqlInitStorageService does for its
        /// per-call contexts, so that queries run on that exact connection.
        /// </summary>
        private static DbContextOptions CreateOptions(DbConnection connection)
        {
            var builder = new DbContextOptionsBuilder<SqlScriptDbContext>();
            builder.UseSqlServer(connection, serverOptions => { });
            return builder.Options;
        }

        public DbSet<ScriptInitEntity> ScriptInitEntities { get; set; }


        private static DbContextOptions CreateOptions(IDatabaseSettingsService databaseSettingsService)
        {
            var builder = new DbContextOptionsBuilder<SqlScriptDbContext>();
            builder.UseSqlServer(databaseSettingsService.ConnectionString, serverOptions => { });
            return builder.Options;
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ScriptInitEntity>(
                builder =>
                {
                    // Table sits in the Torlenex schema; the migrations create that schema before
                    // the table.
                    builder.ToTable("SqlScriptInitialization", "Torlenex");
                    builder.HasKey(key => key.Id);
                    builder.Property(x => x.Id).ValueGeneratedOnAdd();
                    builder.Property(x => x.Name).IsRequired().HasMaxLength(100);
                    builder.Property(x => x.Version).IsRequired().HasMaxLength(100);
                    builder.Property(x => x.ProgrammIdentifier).IsRequired().HasMaxLength(100);
                    builder.Property(x => x.SupportedVersionRange).IsRequired().HasMaxLength(100);
                    builder.Property(x => x.Initialized).IsRequired();
                    // The composite unique index makes the database reject a second row for the
                    // same name, version, program and range. The storage service's SingleAsync
                    // lookups depend on that.
                    builder.HasIndex(x => new
                    {
                        x.Name,
                        x.Version,
                        x.ProgrammIdentifier,
                        x.SupportedVersionRange
                    }).IsUnique();
                });
        }
    }
}
